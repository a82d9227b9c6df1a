/*
 * Lets the player drag a hand card with EasyTouch. While the pointer passes over HandCardGUI
 * objects, the latest one is remembered. Once the pointer leaves them above world y -0.6, a copy
 * of that card is made under this object and follows the pointer until the drag ends; its world
 * position is then recorded and the copy is destroyed. The handlers are added in Start and removed
 * in OnDestroy.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;
using MahJong;

public class MahJongDragItem : MonoBehaviour
{
	public HandCardGUI mPickHandCard; //指向手牌
	private Vector3 mEndPosition;
	private GameObject mCloneObj;

    /// <summary>
    /// The last card hit during the current drag; it is cleared together with mPickHandCard when
    /// the drag ends.
    /// </summary>
    private HandCardGUI mOldHandCard;  // 手牌

	private bool mIsDraging;

	public bool IsDragIng
	{
		get { return mIsDraging; }
		set { mIsDraging = value; }
	}

	void Start()
	{
		EasyTouch.On_Drag += HandleOn_Drag;
        EasyTouch.On_DragEnd += HandleOn_DragEnd;
    }

	void OnDestroy()
	{
		EasyTouch.On_Drag -= HandleOn_Drag;
		EasyTouch.On_DragEnd -= HandleOn_DragEnd;
	}

    void HandleOn_DragEnd(Gesture gesture)
    {
        mPickHandCard = null;
        mOldHandCard = null;

        if (null == mCloneObj)
        {
            return;
        }

        //记录拖动后的牌的位置信息
        mEndPosition = mCloneObj.transform.position;

        // The copy's position is stored first; the card references were already cleared, so the
        // next drag starts with no card.
        Destroy(mCloneObj);
        mCloneObj = null;
    }

    void HandleOn_Drag(Gesture gesture)
    {
		if (null != mCloneObj)
		{
            // Once a copy exists, each drag event only moves it to the pointer and skips the
            // raycast.
            mCloneObj.transform.position = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
			return;
		}

        GameObject hitObj = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
        if (null == hitObj)
        {
            //属于出牌阶段
            if (null == mOldHandCard)
            {
                return;
            }

            if (null == mCloneObj)
            {
                Vector3 pos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
                // A copy is made only above world y -0.6; below that, the drag clears the picked
                // card and returns.
                if (pos.y > -0.6)
                {
                    mCloneObj = NGUITools.AddChild(transform.gameObject, mOldHandCard.gameObject);
                    mCloneObj.transform.localPosition = mOldHandCard.transform.localPosition;
                    mCloneObj.transform.localRotation = mOldHandCard.transform.localRotation;
                    mCloneObj.transform.localScale = mOldHandCard.transform.localScale;
                    // The copy's face sprite goes to MaxDepth with its back just below, so it
                    // draws over the hand.
                    mCloneObj.transform.FindChild("B-ZM").GetComponent<UISprite>().depth = MahJongGlobal.MaxDepth;
                    mCloneObj.transform.FindChild("B-BM").GetComponent<UISprite>().depth = MahJongGlobal.MaxDepth - 1;
                }
                else
                {
                    Destroy(mCloneObj);
                    mPickHandCard = null;
                    return;
                }
            }
        }
        else
        {
            HandCardGUI curHandCard = hitObj.gameObject.GetComponent<HandCardGUI>();
            if (null == curHandCard)
            {
                return;
            }

            // Because mPickHandCard was just set to a non-null card, the branches below always
            // make mOldHandCard the card under the pointer.
            mPickHandCard = curHandCard;
            //传入新的手牌
            if (null != mOldHandCard)
            {
                if (mPickHandCard != null)
                {
                    if (mPickHandCard != mOldHandCard)
                    {
                        mOldHandCard = mPickHandCard;
                    }
                }
            }
            else
            {
                mOldHandCard = mPickHandCard;
            }
        }
    }
}
