/*
 * Turns EasyTouch gestures into hand-card interaction: highlighting the card under the pointer,
 * clearing table selections, and dragging a copy of a card upward to play it. Only GameObjects
 * registered through AddPickItem count as cards. mLastObj is the highlighted one, and each switch
 * calls MouserLeave on the old card before MouserEnter on the new one. The flags mIsDraging and
 * mTouchState are shared across handlers, so swipes and taps are ignored or cut short while a drag
 * or a fresh press is in progress. Drag frames record the source card, create a clone once the
 * pointer leaves every collider above mDragItemY, and DragEnd decides whether the original card is
 * sent.
 */
using SolnoVia;
using UnityEngine;
using System;
using System.Collections.Generic;
using HedgehogTeam.EasyTouch;

public class LongCardPickItem : MonoBehaviour
{
	public List<GameObject> mItemList;

	public GameObject mLastObj;
	private GameObject mCloneObj;
	private LongCard.LongCardHandCardGUI mPickHandCard;
	private LongCard.LongCardHandCardGUI mOldHandCard;

	private LongCard.LongCardSeatsBottom setsBottom;

	private float mDragItemY = 0;	// 拖动的最大高度

	private bool mSwipeState;			// 滑动状态
	private bool mTouchState;           //准备走插牌的状态

	private bool mIsDraging = false;
	public bool IsDragIng
	{
		get {return mIsDraging;}
		set {mIsDraging = value;}
	}
	void Awake()
	{
		setsBottom = GetComponent<LongCard.LongCardSeatsBottom>();
        // Each subscription here is mirrored in OnDestroy. These events are static on EasyTouch,
        // so a missed removal would keep calling into a destroyed component.
        EasyTouch.On_Swipe += HandleOn_Swipe;               //滑动
        EasyTouch.On_TouchStart += HandleOn_TouchStart;     //触碰一下
        EasyTouch.On_TouchUp += HandleOn_TouchUp;           //触碰抬起
        EasyTouch.On_SwipeEnd += HandleOn_SwipeEnd;         //滑动结束
        EasyTouch.On_TouchDown += HandleOn_TouchDown;       //触碰一下
        EasyTouch.On_Drag += HandleOn_Drag;                 //拖动
        EasyTouch.On_DragEnd += HandleOn_DragEnd;           //拖动结束
        EasyTouch.On_DragStart += HandleOn_DragStart;       //拖动开始

		// This threshold is in the UI camera's world space and is compared with the pointer's
		// world y in both drag handlers.
		mDragItemY = LongCardConfig.Instance.GetLongCardDragItemData ().position_y;
        MessageController.Instance.AddNotification("MJ_ST_TO", NotifiRefreshTouch);              
    }
	void OnDestroy()
	{
        EasyTouch.On_TouchDown -= HandleOn_TouchDown;
        EasyTouch.On_Swipe -= HandleOn_Swipe;
        EasyTouch.On_TouchStart -= HandleOn_TouchStart;
        EasyTouch.On_TouchUp -= HandleOn_TouchUp;
        EasyTouch.On_SwipeEnd -= HandleOn_SwipeEnd;
        EasyTouch.On_Drag -= HandleOn_Drag;
        EasyTouch.On_DragEnd -= HandleOn_DragEnd;
        EasyTouch.On_DragStart -= HandleOn_DragStart;
		MessageController.Instance.RemoveNotification("MJ_ST_TO", NotifiRefreshTouch);
    }
	// 触摸是否生效的处理
	private void NotifiRefreshTouch(Notification notify)
	{
		if (notify == null) return;
		if (notify.Content == null) return;
		// Content must be a boxed bool, otherwise the cast throws. The value switches all
		// EasyTouch input on or off, not just this component's.
		bool touchEnabled = (bool)notify.Content;
		EasyTouch.SetEnabled(touchEnabled);
	}

	// 拖动开始
	void HandleOn_DragStart(Gesture gesture)
	{
		mIsDraging = true;
	}

	// 滑动结束
	void HandleOn_SwipeEnd(Gesture gesture)
	{
		mIsDraging = false;
        mTouchState = false;
	}

	// 触碰开始
	void HandleOn_TouchStart(Gesture gesture)
	{
        // A press that starts during a drag never arms the tap path in HandleOn_TouchUp.
        if (mIsDraging == false)
        {
            mTouchState = true;
        }		
	}

	//触碰结束
	void HandleOn_TouchUp(Gesture gesture)
	{
		mIsDraging = false;
        // HandleOn_TouchDown clears mTouchState after it highlights a new card, so that tap ends
        // here. Only a press that TouchDown left alone, such as one on the already highlighted
        // card, reaches the code below.
        if (mTouchState == false)
        {
            return;
        }
        mTouchState = false;	
		
		GameObject Hit = null;
		if(UICamera.Raycast(Input.mousePosition))
		{
			Hit = UICamera.lastHit.collider.gameObject;
		}
		
		// Releasing over no collider, like releasing over a non-card collider further down,
		// un-highlights the current card and forgets it.
		if(null == Hit)
		{
			if(mLastObj == null)
			{
				return;
			}
			
			var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
			if(null == handCard)
			{
				return;
			}
			
			handCard.MouserLeave();
			
			mLastObj = null;
			
			return;
		}
		
		// 判断是否有
		GameObject tempHitObj = mItemList.Find(x=>x.gameObject == Hit.transform.gameObject);
		if(null == tempHitObj)
		{
			if(mLastObj == null)
			{
				return;
			}
			var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
			if(null == handCard)
			{
				return;
			}
			
			handCard.MouserLeave();
			
			mLastObj = null;
			return;
		}
		// 如果碰撞对象相同	就返回
		if(Hit == mLastObj)
		{			
			// Unlike the swipe and press handlers, a repeat hit is not skipped here, so a second
			// tap on the highlighted card calls MouserEnter on it again.
			var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
			if(null == handCard)
			{
				return;
			}
			handCard.MouserEnter();
			
			return;
		}
		
		// 如果之前没有 碰撞对象
		if(null == mLastObj)
		{
			mLastObj = Hit;
		}
		else// 否则离开之前的碰撞对象
		{
			var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
			if(null == handCard)
			{
				return;
			}
			handCard.MouserLeave();
			
			mLastObj = Hit;
		}
		
		var handCardTemp = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
		if(null == handCardTemp)
		{
			return;
		}
		handCardTemp.MouserEnter();
	}

	// 碰撞
	void HandleOn_Swipe(Gesture gesture)
	{
		// Swiping across cards moves the highlight from card to card. Empty space or non-card
		// objects leave it where it is.
		if(mIsDraging)
		{
			return;
		}
		
		GameObject Hit = null;
		if(UICamera.Raycast(Input.mousePosition))
		{
			Hit = UICamera.lastHit.collider.gameObject;
		}
		
		if(null == Hit)
		{
			return;
		}
		
		// 判断是否有
		GameObject tempHitObj = mItemList.Find(x=>x.gameObject == Hit.transform.gameObject);
		if(null == tempHitObj)
		{
			return;
		}
		// 如果碰撞对象相同	就返回
		if(Hit == mLastObj)
		{
			return;
		}
		
		// 如果之前没有 碰撞对象
		if(null == mLastObj)
		{
			mLastObj = Hit;
		}
		else// 否则离开之前的碰撞对象
		{
			var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
			if(null == handCard)
			{
				return;
			}
			handCard.MouserLeave();
			
			mLastObj = Hit;
		}
		
		var handCardTemp = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
		if(null == handCardTemp)
		{
			return;
		}
		handCardTemp.MouserEnter();
	}

	
	// 碰撞按下
	void HandleOn_TouchDown (Gesture gesture)
	{
        GameObject Hit = null;
        if (UICamera.Raycast(Input.mousePosition))
        {
            Hit = UICamera.lastHit.collider.gameObject;
        }

        if (null == Hit)
        {
            return;
        }

        // A press on the table background object clears each selected-cards pool in the current
        // scene instead of touching the hand.
        if (Hit.transform.name.Equals("TextureTableGB"))
        {
            LongCard.LongCardGameScenes tempScene = Game.Instance.CurScene as LongCard.LongCardGameScenes;
            if (tempScene == null)
            {
                return;
            }
            if (tempScene.CurselectCardsPool.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < tempScene.CurselectCardsPool.Count; i++)
            {
                if (null == tempScene.CurselectCardsPool[i])
                {
                    continue;
                }
                tempScene.CurselectCardsPool[i].ClearSelectCardsPool();
            }
            return;
        }

        GameObject tempObj = mItemList.Find(x => x.gameObject == Hit.transform.gameObject);
        if (null == tempObj)
        {
            return;
        }
        // 如果碰撞对象相同	就返回
        if (Hit == mLastObj)
        {
            return;
        }

        // 如果之前没有 碰撞对象
        if (null == mLastObj)
        {
            mLastObj = Hit;
        }
        else// 否则离开之前的碰撞对象
        {
            var handCard = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
            if (null == handCard)
            {
                return;
            }
            handCard.MouserLeave();

            mLastObj = Hit;
        }

        var handCardTemp = mLastObj.transform.GetComponent<LongCard.LongCardHandCardGUI>();
        if (null == handCardTemp)
        {
            return;
        }
        handCardTemp.MouserEnter();
        // This disarms HandleOn_TouchUp so the same press does not process the card a second time.
        mTouchState = false;
    }


	// 拖动处理
	void HandleOn_Drag(Gesture gesture)
	{
		// 用克隆手牌去拖动
		if(null != mCloneObj)
		{
			// Once a clone exists, each later drag frame only moves it to the pointer, with no
			// more raycasts until DragEnd.
			mCloneObj.transform.position = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
			return;
		}

		GameObject Hit = null;
		if(UICamera.Raycast(Input.mousePosition))
		{
			Hit = UICamera.lastHit.collider.gameObject;
		}

		// Hit is null only when the raycast meets no collider. Over any other collider, the else
		// branch returns without a clone, so the copy appears only once the pointer leaves every
		// UI collider.
		if(null == Hit)
		{
			if(null == mOldHandCard)
			{
				return;
			}
			
			if(null == mCloneObj)
			{
				Vector3 tempPos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
				// At or below mDragItemY no clone is made. For example, with a threshold of 0.2, a
				// pointer at y 0.1 keeps the card in hand while one at 0.3 lifts a copy.
				if(tempPos.y <= mDragItemY)
				{
					GameObject.Destroy (mCloneObj);
					mPickHandCard = null;
					return ;
				}
				// The copy is parented to this object and raised to maximum depth so it draws over
				// the hand; the original card stays in place.
				mCloneObj = NGUITools.AddChild(transform.gameObject,mOldHandCard.gameObject);
				mCloneObj.transform.position = mOldHandCard.transform.position;
				mCloneObj.transform.position = mOldHandCard.transform.position;
				mCloneObj.transform.position = mOldHandCard.transform.position;
				var handCard = mCloneObj.GetComponent<LongCard.LongCardHandCardGUI>();
				if(null == handCard)
				{
					return;
				}
				handCard.SetMaxDepth ();
			}
		}
		else
		{
			var handCard = Hit.gameObject.GetComponent<LongCard.LongCardHandCardGUI>();
			// Only registered cards that carry the hand-card component are recorded as the drag
			// source.
			if(null == handCard || !mItemList.Contains(Hit))
			{
				return;
			}
			mPickHandCard = handCard;

			if(null != mOldHandCard)
			{
				if(mPickHandCard != mOldHandCard)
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
	
	// 拖动结束
	void HandleOn_DragEnd(Gesture gesture)
	{
		mIsDraging = false;
		mPickHandCard = null;
		if(null == mOldHandCard)
		{
			return;
		}
		
		if(null != mCloneObj)
		{
			Vector3 tempPos = UICamera.currentCamera.ScreenToWorldPoint(Input.mousePosition);
			// This is the same threshold as the clone check but inclusive, so releasing exactly at
			// mDragItemY still sends the card. A drag that never produced a clone ends without
			// playing anything.
			if(tempPos.y >= mDragItemY)
			{
				mOldHandCard.SendOutCard();
			}
		}
		
		mPickHandCard = null;
		mOldHandCard = null;
		// The clone is destroyed and the references are reset whether or not the card was sent.
		GameObject.Destroy (mCloneObj);
		mCloneObj = null;
	}

	//===================================================
	
	public void AddPickItem(GameObject obj)
	{
		if(null == obj)
		{
			return;
		}
		// There is no duplicate check, so an object added twice stays listed until it is removed
		// twice, since Remove drops one occurrence.
		mItemList.Add(obj);
	}
	
	public void RemovePickItem(GameObject obj)
	{
		if(null == obj)
		{
			return;
		}
		if(!mItemList.Contains(obj))
		{
			return;
		}
		mItemList.Remove(obj);
	}


	/// <summary>
	/// Resets the highlight, the drag source, the flags and the card list, and destroys any clone.
	/// No cards respond until AddPickItem registers them again.
	/// </summary>
	public void ReleasePickItem()
	{
		mLastObj = null;
		mOldHandCard = null;
		mSwipeState = false;
		mTouchState = false;
		mIsDraging = false;
		mItemList.Clear();
		if(null != mCloneObj)
		{
			GameObject.Destroy(mCloneObj);
			mCloneObj = null;
		}
	}
}
