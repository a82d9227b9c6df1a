/*
 * Turns EasyTouch gestures into highlight and drag-to-play actions on the hand cards registered in
 * mItemList. Touch-down, swipe and tap each highlight the registered card under the pointer. They
 * call MouserLeave on the card held in mLastObj and MouserEnter on the new one. A drag remembers
 * the last card it passes over. Once the pointer is over no collider and above mDragItemY, a clone
 * of that card follows the pointer. Releasing at or above that height calls SendOutCard on the
 * card. mIsDraging and mTouchState are shared between the handlers: swipes are ignored during a
 * drag, and a tap counts only if its touch began outside a drag.
 */
using System.Collections.Generic;
using UnityEngine;
public class PickItem : MonoBehaviour
{
    /// <summary>
    /// Only objects in this list react to highlighting; the raycast hit is matched against them by
    /// reference.
    /// </summary>
    public List<GameObject> mItemList;
    /// <summary>
    /// The card currently highlighted, or null. The handlers compare each hit against it to avoid
    /// highlighting the same card twice.
    /// </summary>
    public GameObject mLastObj;
    /// <summary>
    /// The clone that follows the pointer during a drag. It exists only from its creation in
    /// HandleOn_Drag until HandleOn_DragEnd or ReleasePickItem destroys it.
    /// </summary>
    private GameObject mCloneObj;
    private MahJong.HandCardGUI mPickHandCard;
    /// <summary>
    /// The card most recently passed over during the current drag; this is the card that is cloned
    /// and sent out.
    /// </summary>
    private MahJong.HandCardGUI mOldHandCard;
    /// <summary>
    /// A world-space height read from config. A clone is made only above it, and a card is sent
    /// only at or above it.
    /// </summary>
    private float mDragItemY;

    private bool mSwipeState;
    /// <summary>
    /// Set by TouchStart when no drag is running. It is cleared by TouchDown on a new card, by
    /// SwipeEnd and by TouchUp. TouchUp does its tap work only while this is set.
    /// </summary>
    private bool mTouchState;

    /// <summary>
    /// GUI层的拖动只有这一个地方在操作
    /// </summary>
    private bool mIsDraging;

    /// <summary>
    /// Public access to the drag flag. Setting it from outside changes whether swipes are ignored
    /// and whether TouchStart records a tap.
    /// </summary>
    public bool IsDragIng
    {
        set { mIsDraging = value; }
        get { return mIsDraging; }
    }

    void Awake()
    {
        HedgehogTeam.EasyTouch.EasyTouch.On_Swipe += HandleOn_Swipe;
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart += HandleOn_TouchStart;
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp += HandleOn_TouchUp;
        HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd += HandleOn_SwipeEnd;
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown += HandleOn_TouchDown;
        HedgehogTeam.EasyTouch.EasyTouch.On_Drag += HandleOn_Drag;
        HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd += HandleOn_DragEnd;
        HedgehogTeam.EasyTouch.EasyTouch.On_DragStart += HandleOn_DragStart;
        mDragItemY = MahJongConfig.Instance.GetMahjongDragItemData().position_y;
        // The notification switches all EasyTouch input on or off, not only this component's
        // input.
        MessageController.Instance.AddNotification("MJ_ST_TO", NotifiRefreshTouch);
    }

    void OnDestroy()
    {
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown -= HandleOn_TouchDown;
        HedgehogTeam.EasyTouch.EasyTouch.On_Swipe -= HandleOn_Swipe;
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart -= HandleOn_TouchStart;
        HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp -= HandleOn_TouchUp;
        HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd -= HandleOn_SwipeEnd;
        HedgehogTeam.EasyTouch.EasyTouch.On_Drag -= HandleOn_Drag;
        HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd -= HandleOn_DragEnd;
        HedgehogTeam.EasyTouch.EasyTouch.On_DragStart -= HandleOn_DragStart;
        MessageController.Instance.RemoveNotification("MJ_ST_TO", NotifiRefreshTouch);
    }

    void NotifiRefreshTouch(Notification notify)
    {
        if (null == notify)
        {
            return;
        }
        if (null == notify.Content)
        {
            return;
        }
        // Content must be a boxed bool; any other type makes this cast throw.
        bool state = (bool)notify.Content;
        HedgehogTeam.EasyTouch.EasyTouch.SetEnabled(state);
    }

    void HandleOn_DragStart(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        mIsDraging = true;
    }

    void HandleOn_SwipeEnd(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        mIsDraging = false;
        mTouchState = false;
    }

    void HandleOn_TouchStart(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        if (!mIsDraging)
        {
            mTouchState = true;
        }
    }

    /// <summary>
    /// 点击抬起
    /// </summary>
    /// <param name="gesture"></param>
    void HandleOn_TouchUp(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        // The drag flag is cleared before the tap check, so it does not outlast the touch that
        // ends here.
        mIsDraging = false;

        if (!mTouchState)
        {
            return;
       }
        mTouchState = false;

        // The hit comes from the mouse position through NGUI's UICamera, not from the gesture's
        // own position.
        GameObject Hit = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
        // Tapping empty space, or an unregistered object further below, removes the highlight and
        // clears mLastObj.
        if (null == Hit)
        {
            if (null == mLastObj)
            {
                return;
            }
            MahJong.HandCardGUI oldMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
            if (null == oldMahJong)
            {
                return;
            }
            oldMahJong.MouserLeave();
            mLastObj = null;
        }
        else
        {
            GameObject TempObj = mItemList.Find(x => x.gameObject == Hit.transform.gameObject);
            if (null == TempObj)
            {
                if (null == mLastObj)
                {
                    return;
                }
                MahJong.HandCardGUI oldMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
                if(null == oldMahJong)
                {
                    return;
                }
                oldMahJong.MouserLeave();
                mLastObj = null;
            }
            else
            {
                // Tapping the card that is already highlighted calls MouserEnter on it again
                // instead of switching cards.
                if (Hit == mLastObj)
                {
                    MahJong.HandCardGUI Mahjong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
                    if (null == Mahjong)
                    {
                        return;
                    }
                    Mahjong.MouserEnter();
                }
                else
                {
                    if (null == mLastObj)
                    {
                        mLastObj = Hit;
                    }
                    else
                    {
                        // The old card gets MouserLeave before mLastObj moves to the new card. If
                        // the old object has no HandCardGUI, the method stops and mLastObj keeps
                        // pointing at it.
                        MahJong.HandCardGUI oldMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
                        if (null == oldMahJong)
                        {
                            return;
                        }
                        oldMahJong.MouserLeave();
                        mLastObj = Hit;
                    }
                    MahJong.HandCardGUI newMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
                    if (null == newMahJong)
                    {
                        return;
                    }
                    newMahJong.MouserEnter();
                }
            }
        }
    }


    void HandleOn_Swipe(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        // Swipes do nothing while a drag is running.
        if (mIsDraging)
        {
            return;
        }
        GameObject Hit = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
        if (null == Hit)
        {
            return;
        }

        GameObject TempObj = mItemList.Find(x => x.gameObject == Hit.transform.gameObject);
        if (null == TempObj)
        {
            return;
        }
        // Swiping over the card that is already highlighted does nothing, so MouserEnter fires
        // once for each new card.
        if (Hit == mLastObj)
        {
            return;
        }

        if (null == mLastObj)
        {
            mLastObj = Hit;
        }
        else
        {
            MahJong.HandCardGUI oldMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
            if (null == oldMahJong)
            {
                return;
            }
            oldMahJong.MouserLeave();
            mLastObj = Hit;
        }
        MahJong.HandCardGUI newMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
        if (null == newMahJong)
        {
            return;
        }
        newMahJong.MouserEnter();
    }

    void HandleOn_TouchDown(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        // This is the same highlight switch as in swipe handling, but it also runs during drags.
        GameObject Hit = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
        if (null == Hit)
        {
            return;
        }

        GameObject TempObj = mItemList.Find(x => x.gameObject == Hit.transform.gameObject);
        if (null == TempObj)
        {
            return;
        }
        if (Hit == mLastObj)
        {
            return;
        }

        if (null == mLastObj)
        {
            mLastObj = Hit;
        }
        else
        {
            MahJong.HandCardGUI oldMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
            if (null == oldMahJong)
            {
                return;
            }
            oldMahJong.MouserLeave();
            mLastObj = Hit;
        }
        MahJong.HandCardGUI newMahJong = mLastObj.transform.GetComponent<MahJong.HandCardGUI>();
        if (null == newMahJong)
        {
            return;
        }
        newMahJong.MouserEnter();
        // Clearing the tap flag after a new highlight makes the TouchUp that ends this touch skip
        // its tap handling. A touch-down on the card that is already highlighted returns earlier
        // and leaves the flag set, so its TouchUp still runs.
        mTouchState = false;
    }

    /// <summary>
    /// 拖动
    /// </summary>
    /// <param name="gesture"></param>
    void HandleOn_Drag(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        //存在拖动的实列
        if (null != mCloneObj)
        {
            // Once a clone exists it only follows the pointer, and no new card is picked up.
            mCloneObj.transform.position = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
        }
        else
        {
            GameObject Hit = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
            // A clone is made only when the pointer is over no collider at all. Over a collider
            // without HandCardGUI, the drag does nothing.
            if (null == Hit)
            {
                if (null == mOldHandCard)
                {
                    return;
                }
                if(null == mCloneObj)
                {
                    Vector3 Pos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
                    // Example: with mDragItemY at 0, leaving the cards at y = 0.3 creates the
                    // clone. At y = -0.1 no clone is made, and a later frame higher up can still
                    // create one.
                    if (Pos.y <= mDragItemY)
                    {
                        GameObject.Destroy(mCloneObj);
                        mPickHandCard = null;
                        return;
                    }

                    // The clone is a child of this object. It starts at the card's position and
                    // gets its depth raised by SetMaxDepth.
                    mCloneObj = NGUITools.AddChild(base.gameObject, mOldHandCard.gameObject);

                    mCloneObj.transform.position = mOldHandCard . transform . position;
                    mCloneObj.transform.position = mOldHandCard.transform.position;
                    mCloneObj.transform.position = mOldHandCard.transform.position;
                    MahJong.HandCardGUI CloneMahjong = mCloneObj.GetComponent<MahJong.HandCardGUI>();
                    if (null == CloneMahjong)
                    {
                        return;
                    }
                    CloneMahjong.SetMaxDepth();
                }
            }
            else
            {
                // While the pointer stays over cards, the last card passed over becomes the card
                // to clone.
                MahJong.HandCardGUI tempMahJong = Hit.gameObject.GetComponent<MahJong.HandCardGUI>();
                if (null == tempMahJong)
                {
                    return;
                }
                mPickHandCard = tempMahJong;
                if (null != mOldHandCard)
                {
                    if (mPickHandCard != mOldHandCard)
                    {
                        mOldHandCard = mPickHandCard;
                    }
                }
                else
                {
                    mOldHandCard = mPickHandCard;
                }

            }
        }
    }

    /// <summary>
    /// 拖动释放
    /// </summary>
    /// <param name="gesture"></param>
    void HandleOn_DragEnd(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        mIsDraging = false;

        mPickHandCard = null;
        if (null == mOldHandCard)
        {
            return;
        }
        // Dropping at or above mDragItemY plays the card through SendOutCard. Lower down, or if no
        // clone was made, the card is only released.
        if (null != mCloneObj)
        {
            Vector3 targetPosition = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
            if (targetPosition.y >= mDragItemY)
            {
                mOldHandCard.SendOutCard();
            }
        }
        mPickHandCard = null;
        mOldHandCard = null;

        // The clone is destroyed and its field cleared whenever this point is reached, so the next
        // drag starts fresh.
        GameObject.Destroy(mCloneObj);
        mCloneObj = null;
    }

    public void AddPickItem(GameObject obj)
    {
        if (null == obj)
        {
            return;
        }

        // Duplicates are not checked, so the same object can be listed twice.
        mItemList.Add(obj);
    }

    public void RemovePickItem(GameObject obj)
    {
        if (null == obj)
        {
            return;
        }

        if (!mItemList.Contains(obj))
        {
            return;
        }

        // List.Remove takes out only the first occurrence of the object.
        mItemList.Remove(obj);
    }

    /// <summary>
    /// Resets all gesture state, empties the registered list and destroys any clone. The
    /// highlighted card gets no MouserLeave call.
    /// </summary>
    public void ReleasePickItem()
    {
        mLastObj = null;
        mOldHandCard = null;
        mSwipeState = false;
        mTouchState = false;
        mIsDraging = false;
        mItemList.Clear();
        if (null != mCloneObj)
        {
            GameObject.Destroy(mCloneObj);
            mCloneObj = null;
        }
    }
}
