// Stands in for the NGUI library: events and input (EventDelegate, UICamera, UIButton, UIEventListener,
// UIToggle, UIInput, UIProgressBar, UISlider) and NGUITools. A click is UICamera.Notify(go, "OnClick", null),
// the message NGUI's camera sends to the object under the pointer.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    Callback mCachedCallback;

    public EventDelegate(Callback call) { mCachedCallback = call; }

    public bool Execute()
    {
        if (mCachedCallback == null) return false;
        mCachedCallback();
        return true;
    }

    static public void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; ++i)
            if (list[i] != null) list[i].Execute();
    }

    /// <summary>Adds the callback unless the list already holds it.</summary>
    static public EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
            if (del != null && del.mCachedCallback == callback) return del;
        EventDelegate ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }

    static public void Add(List<EventDelegate> list, EventDelegate ev)
    {
        if (list != null && ev != null) Add(list, ev.mCachedCallback);
    }
}

public class UICamera : MonoBehaviour
{
    static public Camera currentCamera;
    static public RaycastHit lastHit;

    /// <summary>The object under the pointer. Nothing is laid out on screen here, so whoever moves the
    /// pointer (a test) sets it.</summary>
    static public GameObject hoveredObject;

    /// <summary>Hits the collider of the hovered object, if it has an enabled one.</summary>
    static public bool Raycast(Vector3 inPos)
    {
        Collider col = (hoveredObject != null && hoveredObject.activeInHierarchy) ? hoveredObject.GetComponent<Collider>() : null;
        if (col == null || !col.enabled) return false;
        lastHit = new RaycastHit();
        lastHit.collider = col;
        return true;
    }

    /// <summary>Sends the event message to the object's components, as the camera does for the object it hit.
    /// A button whose isEnabled is false has its collider off, so the pointer cannot reach it.</summary>
    static public void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        UIButton button = go.GetComponent<UIButton>();
        if (button != null && !button.isEnabled) return;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>Without a collider NGUI enables or disables the component itself.</summary>
    public bool isEnabled { get { return enabled; } set { enabled = value; } }

    protected virtual void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }

    static public UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}

public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> list = new List<UIToggle>();

    /// <summary>Toggles sharing a non-zero group act as radio buttons.</summary>
    public int group = 0;
    public bool optionCanBeNone = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] bool mIsActive = false;

    public bool value
    {
        get { return mIsActive; }
        set { if (group == 0 || value || optionCanBeNone) Set(value); }
    }

    public void Set(bool state)
    {
        if (mIsActive == state) return;
        if (group != 0 && state)
            foreach (UIToggle cb in list.ToArray())
                if (cb != this && cb.group == group) cb.Set(false);
        mIsActive = state;
        EventDelegate.Execute(onChange);
    }

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    void OnClick()
    {
        if (enabled) value = !value;
    }
}

public class UIInput : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            if (value == null) value = "";
            if (mValue == value) return;
            mValue = value;
            EventDelegate.Execute(onChange);
        }
    }

    public string text { get { return this.value; } set { this.value = value; } }
}

public class UIProgressBar : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float val = Math.Min(1f, Math.Max(0f, value));
            if (mValue == val) return;
            mValue = val;
            EventDelegate.Execute(onChange);
        }
    }

    /// <summary>Redraws the bar from its value; nothing is drawn here.</summary>
    public virtual void ForceUpdate() { }
}

public class UISlider : UIProgressBar { }

static public class NGUITools
{
    static public GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = GameObject.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    /// <summary>The object leaves its parent now, so a grid laid out in the same frame no longer counts it.</summary>
    static public void Destroy(UnityEngine.Object obj)
    {
        GameObject go = obj as GameObject;
        if (go != null) go.transform.parent = null;
        UnityEngine.Object.Destroy(obj);
    }

    /// <summary>Both ends included.</summary>
    static public int RandomRange(int min, int max)
    {
        if (min == max) return min;
        return UnityEngine.Random.Range(min, max + 1);
    }
}
