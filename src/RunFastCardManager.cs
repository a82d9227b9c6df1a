/*
 * Binds the table's card action buttons (tidy, same-suit, play, pass and hint) to click handlers
 * when the component wakes. The handler bodies contain no statements, so a click triggers nothing
 * beyond the registration itself.
 */
using RunFast;
using UnityEngine;
using SolnoVia;

public class RunFastCardManager : MonoBehaviour
{
    public UIButton mButtonTidyList;
    public UIButton mButtonTongHua;
    public UIButton mButtonOutCard;
    public UIButton mButtonPass;
    public UIButton mButtonHint;

    public GameObject mObjOutCard;

    void Awake()
    {
        UIManager.SetButtonEventHandler(mButtonTidyList.gameObject, EnumButtonEvent.OnClick, EventTidyList);
        UIManager.SetButtonEventHandler(mButtonTongHua.gameObject, EnumButtonEvent.OnClick, EventTongHua);
        UIManager.SetButtonEventHandler(mButtonOutCard.gameObject, EnumButtonEvent.OnClick, EventOutCard);
        UIManager.SetButtonEventHandler(mButtonPass.gameObject, EnumButtonEvent.OnClick, EventPass);
        UIManager.SetButtonEventHandler(mButtonHint.gameObject, EnumButtonEvent.OnClick, EventTidyList);
    }

    private void EventTidyList(ButtonScript obj, object args, int param1, int param2)
    {
    }

    private void EventTongHua(ButtonScript obj, object args, int param1, int param2)
    {
    }

    public void EventOutCard(ButtonScript obj, object args, int param1, int param2)
    {

    }

    public void EventPass(ButtonScript obj, object args, int param1, int param2)
    {
    }

    public void EventHint(ButtonScript obj, object args, int param1, int param2)
    {
    }
}
