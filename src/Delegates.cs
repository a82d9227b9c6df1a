/*
 * Callback signatures for picture loads, button presses and touches, and state changes; the state
 * handler receives the new state before the old.
 */
using UnityEngine;

public delegate void LoadPictureCallback(Texture texture, ulong id, string usrID);

public delegate void OnPressButtionHandler(bool isPress);

public delegate void OnTouchButtonHandler(ButtonScript obj, object args, int param1, int param2);

public delegate void StateChangedHandler(object sender, EnumObjectState newState, EnumObjectState oldState);
