/*
 * Lets the player pick hand cards by touching them and sliding across them. EasyTouch touch-down,
 * swipe and drag events raycast the UI camera at the pointer. Each hit on an object registered in
 * mItemList toggles that card into or out of mSwipeObjList and sets or clears its RFCardUIPanel
 * highlight. On touch-up, swipe-end or drag-end, each collected card that can be touched flips its
 * raised state, and the gesture state is reset. mLastObj and mLastLastObj track the last two cards
 * crossed, so staying on one card does nothing, and during a drag, sliding back undoes the card
 * just left.
 */
using HedgehogTeam.EasyTouch;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace RunFast
{
    /// <summary>
    /// Must sit on a live object: the EasyTouch events are static, so each instance adds its own
    /// handlers in Awake, and only OnDestroy takes them off again.
    /// </summary>
    public class RFPickItem:MonoBehaviour
    {
        /// <summary>
        /// Cards that may be picked; hits on any other object are ignored. Filled by AddPickItem
        /// and emptied by ReleasePickItem. Every touch handler calls Find on it, so it must not be
        /// null when a touch arrives.
        /// </summary>
        public List<GameObject> mItemList;

        #region private param
        /// <summary>
        /// Card under the pointer at the previous event of this gesture. Further events on the same
        /// card return early, so a card toggles once per pass. Set back to null when a gesture ends
        /// with cards picked.
        /// </summary>
        public GameObject mLastObj;

        /// <summary>
        /// Card crossed before mLastObj. In a drag, coming back onto it undoes mLastObj.
        /// </summary>
        public GameObject mLastLastObj;
        /// <summary>
        /// Cards picked in the current gesture, in the order they were crossed. Each card is
        /// highlighted through IsSelected while it is in the list.
        /// </summary>
        public List<GameObject> mSwipeObjList;
        /// <summary>
        /// If set, it is destroyed and cleared by ReleasePickItem.
        /// </summary>
        private GameObject mCloneObj;

        private RFCardUIPanel mPickHandCard = null;

        private RFCardUIPanel mOldHandCard = null;

        private bool mSwipeState = false;

        private bool mTouchState = false;

        private int n;

        #endregion
        /// <summary>
        /// Subscribes seven handlers and the notification. OnDestroy removes the same set, and the
        /// two lists must stay in step, or a destroyed instance would still be called by the static
        /// events.
        /// </summary>
        void Awake()
        {
            HedgehogTeam.EasyTouch.EasyTouch.On_Swipe += HandleOn_Swipe;
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart += HandleOn_TouchStart;
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp += HandleOn_TouchUp;
            HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd += HandleOn_SwipeEnd;
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown += HandleOn_TouchDown;

            HedgehogTeam.EasyTouch.EasyTouch.On_Drag += HandleOn_Drag;
            HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd += HandleOn_DragEnd;

            MessageController.Instance.AddNotification("MJ_ST_TO", NotifiRefreshTouch);

        }

        void OnDestroy()
        {
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown -= HandleOn_TouchDown;
            HedgehogTeam.EasyTouch.EasyTouch.On_Swipe -= HandleOn_Swipe;
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart -= HandleOn_TouchStart;
            HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp -= HandleOn_TouchUp;
            HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd -= HandleOn_SwipeEnd;
            HedgehogTeam.EasyTouch.EasyTouch.On_Drag -=HandleOn_Drag;
            HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd -= HandleOn_DragEnd;

            MessageController.Instance.RemoveNotification("MJ_ST_TO", NotifiRefreshTouch);

        }
        /// <summary>
        /// Content must hold a boxed bool: true turns EasyTouch on and false turns it off for every
        /// listener, not only this picker. A null notification or null content leaves the setting
        /// as it is.
        /// </summary>
        void NotifiRefreshTouch(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if(notify.Content == null)
            {
                return;
            }
            bool state = (bool)notify.Content;
            EasyTouch.SetEnabled(state);
        }
        /// <summary>
        /// Worked example, dragging over A, B, C and back to B. After C, the list is [A,B,C],
        /// mLastLastObj is B and mLastObj is C. On B, the reverse branch finds C, clears its
        /// highlight and removes it, which leaves [A,B] with mLastObj equal to B.
        /// </summary>
        private void HandleOn_Drag(Gesture gesture)
        {
            // The hit test uses the current pointer position, not the gesture's, and takes the
            // collider last hit by UICamera. No hit means the event is ignored.
            GameObject obj = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;
 
            if (null == obj)
                return;
            GameObject findObj = mItemList.Find(x => x.gameObject == obj.transform.gameObject);

            if (null == findObj)
                return;

            if (obj == mLastObj)
                return;

            // The reverse branch runs only when the pointer returns to the card before the last
            // one, and only while the last one is still in the list. Otherwise control falls
            // through to the normal toggle below.
            if (mLastLastObj != null)
            {
                if (mLastLastObj != mLastObj)
                {
                    if (mLastLastObj == obj)
                    {
                        if (mLastObj != null)
                        {
                            GameObject sortObj = mSwipeObjList.Find(x => x.gameObject == mLastObj.transform.gameObject);
                            if (sortObj != null)
                            {
                                RFCardUIPanel panel = sortObj.transform.GetComponent<RFCardUIPanel>();
                                if (null == panel)
                                {
                                    // A card without a panel ends the event here, and mLastObj
                                    // stays where it was.
                                    return;
                                }

                                panel.IsSelected = false;

                                mSwipeObjList.Remove(sortObj);

                                // Moves mLastObj back to this card, so staying on it does nothing
                                // and crossing the reversed card again re-adds it.
                                mLastObj = obj;
                                return;
                            }
                        }
                    }
                }
            }

            // History shifts only when mLastObj holds a card that differs from mLastLastObj, so
            // the two fields track two distinct cards.
            if (mLastObj != null)
            {
                if (mLastLastObj != mLastObj)
                {
                    mLastLastObj = mLastObj;
                }
            }


            mLastObj = obj;

            {
                // Toggle step. A card already in the list is unhighlighted and removed, so
                // crossing a picked card again unpicks it. Otherwise the card is appended and
                // highlighted.
                GameObject findObj1 = mSwipeObjList.Find(x => x.gameObject == findObj.transform.gameObject);
                if (findObj1 != null)
                {
                    RFCardUIPanel panel = findObj1.transform.GetComponent<RFCardUIPanel>();
                    if (null == panel)
                    {
                        return;
                    }

                    panel.IsSelected = false;

                    mSwipeObjList.Remove(findObj1);

                    return;
                }

                // The card is added before its panel is checked, so a card without RFCardUIPanel
                // still stays in the list and is skipped when the gesture ends.
                mSwipeObjList.Add(findObj);

                RFCardUIPanel newPanel = findObj.transform.GetComponent<RFCardUIPanel>();
                if (null == newPanel)
                {
                    return;
                }

                newPanel.IsSelected = true;

            }
        }
        /// <summary>
        /// Example: with [A,B] picked, A raised and B lowered, both are unhighlighted, then A goes
        /// down and B goes up.
        /// </summary>
        private void HandleOn_SwipeEnd(Gesture gesture)
        {
            // An empty list returns before the resets at the end, so mLastObj, mLastLastObj and
            // mTouchState keep their values.
            if (mSwipeObjList.Count <= 0)
                return;

            for (int i = 0; i < mSwipeObjList.Count; i++)
            {
                if (null == mSwipeObjList[i])
                {
                    continue;
                }
                RFCardUIPanel panel = mSwipeObjList[i].transform.GetComponent<RFCardUIPanel>();

                if (null == panel)
                {
                    continue;
                }

                panel.IsSelected = false;


                // A card that cannot be touched is only unhighlighted; its raised state is kept.
                if (!panel.IsCanTouch)
                    continue;
                panel.IsUp = !panel.IsUp;
            }

            mSwipeObjList.Clear();
            mLastLastObj = null;
            mLastObj = null;
            mTouchState = false;
        }

        private void HandleOn_TouchStart(Gesture gesture)
        {
            mTouchState = true;
        }

        /// <summary>
        /// Same ending as HandleOn_SwipeEnd. Several end events can fire for one gesture; the first
        /// one clears the list, and the later ones hit the empty-list return, so each card flips
        /// once.
        /// </summary>
        private void HandleOn_TouchUp(Gesture gesture)
        {
            if (mSwipeObjList.Count <= 0)
                return;

            for (int i = 0; i < mSwipeObjList.Count; i++)
            {
                if (null == mSwipeObjList[i])
                {
                    continue;
                }
                RFCardUIPanel panel = mSwipeObjList[i].transform.GetComponent<RFCardUIPanel>();

                if (null == panel)
                {
                    continue;
                }

                panel.IsSelected = false;


                if (!panel.IsCanTouch)
                    continue;
                panel.IsUp = !panel.IsUp;
            }

            mSwipeObjList.Clear();
            mLastLastObj = null;
            mLastObj = null;
            mTouchState = false;
        }

        /// <summary>
        /// Third copy of the gesture-end step. Whichever end event runs first does the flipping.
        /// </summary>
        private void HandleOn_DragEnd(Gesture gesture)
        {
            if (mSwipeObjList.Count <= 0)
                return;

            for (int i = 0; i < mSwipeObjList.Count; i++)
            {
                if (null == mSwipeObjList[i])
                {
                    continue;
                }
                RFCardUIPanel panel = mSwipeObjList[i].transform.GetComponent<RFCardUIPanel>();

                if (null == panel)
                {
                    continue;
                }

                panel.IsSelected = false;


                if (!panel.IsCanTouch)
                    continue;
                panel.IsUp = !panel.IsUp;
            }

            mSwipeObjList.Clear();
            mLastLastObj = null;
            mLastObj = null;
            mTouchState = false;

        }


        /// <summary>
        /// Same picking as HandleOn_Drag, but without the reverse branch. Returning to a picked
        /// card unpicks it only through the toggle.
        /// </summary>
        private void HandleOn_Swipe(Gesture gesture)
        {
            GameObject obj = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;

            if (null == obj)
                return;
            GameObject findObj = mItemList.Find(x => x.gameObject == obj.transform.gameObject);

            if (null == findObj)
                return;

            if (obj == mLastObj)
                return;

            if (mLastObj != null)
            {
                if (mLastLastObj != mLastObj)
                {
                    mLastLastObj = mLastObj;
                }
            }


            mLastObj = obj;

            {
                GameObject findObj1 = mSwipeObjList.Find(x => x.gameObject == findObj.transform.gameObject);
                if (findObj1 != null)
                {
                    RFCardUIPanel panel = findObj1.transform.GetComponent<RFCardUIPanel>();
                    if (null == panel)
                    {
                        return;
                    }

                    panel.IsSelected = false;

                    mSwipeObjList.Remove(findObj1);

                    return;
                }

                mSwipeObjList.Add(findObj);

                RFCardUIPanel newPanel = findObj.transform.GetComponent<RFCardUIPanel>();
                if (null == newPanel)
                {
                    return;
                }

                newPanel.IsSelected = true;

            }
        }

        /// <summary>
        /// Picks the card under the finger at first contact. The mLastObj check stops repeated
        /// calls on the same card from toggling it back off.
        /// </summary>
        private void HandleOn_TouchDown(Gesture gesture)
        {
            mTouchState = true;

            GameObject obj = UICamera.Raycast(Input.mousePosition) ? UICamera.lastHit.collider.gameObject : null;

            if (null == obj)
                return;
            GameObject findObj = mItemList.Find(x => x.gameObject == obj.transform.gameObject);

            if (null == findObj)
                return;

            if (obj == mLastObj)
                return;

            if (mLastObj != null)
            {
                if(mLastLastObj != mLastObj)
                {
                    mLastLastObj = mLastObj;
                }
            }


            mLastObj = obj;

            {
                GameObject findObj1 = mSwipeObjList.Find(x => x.gameObject == findObj.transform.gameObject);
                if (findObj1 != null)
                {
                    RFCardUIPanel panel = findObj1.transform.GetComponent<RFCardUIPanel>();
                    if (null == panel)
                    {
                        return;
                    }

                    panel.IsSelected = false;

                    mSwipeObjList.Remove(findObj1);

                    return;
                }

                mSwipeObjList.Add(findObj);

                RFCardUIPanel newPanel = findObj.transform.GetComponent<RFCardUIPanel>();
                if (null == newPanel)
                {
                    return;
                }

                newPanel.IsSelected = true;

            }
        }

        /// <summary>
        /// Null is ignored. There is no duplicate check, so the same object can be registered
        /// twice.
        /// </summary>
        public void AddPickItem(GameObject obj)
        {
            if (null == obj)
                return;

           mItemList.Add(obj);
        }

        /// <summary>
        /// Removes one registration of the object; null or unknown objects are ignored.
        /// </summary>
        public void RemovePickItem(GameObject obj)
        {
            if (null == obj)
                return;
            if (mItemList.Contains(obj))
            {
                mItemList.Remove(obj);
            }
        }
        /// <summary>
        /// Empties mItemList, so no card can be picked until AddPickItem runs again. It also resets
        /// mLastObj and the flags and destroys the clone if one exists.
        /// </summary>
        public void ReleasePickItem()
        {
            mLastObj = null;
            mOldHandCard = null;
            mSwipeState = false;
            mTouchState = false;
            mItemList.Clear();
            if (null != mCloneObj)
            {
                GameObject.Destroy(mCloneObj);
                mCloneObj = null;
            }

        }

    }
}
