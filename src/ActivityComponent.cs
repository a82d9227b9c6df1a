/*
 * Builds a swipeable carousel of activity banners with a row of indicator dots, and rotates it on
 * a repeating timer. Awake gets the texture module and hooks the load-finished notification, the
 * centering callback and the end of a drag, then tries InitGUI at once. InitGUI waits until every
 * non-null entry has its texture, then builds the cells and dots; mIsInit makes this a one-time
 * build. Each cell is named with its list index, and OnCocStart and TextureAutomaticTween parse
 * that name to move the highlight ring and pick the next cell. Dragging or clicking a dot restarts
 * the timer, and clicking a banner opens a URL or a UI screen based on its entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 活动类
/// </summary>
public class ActivityComponent:MonoBehaviour
{
    /// <summary>
    /// Interval passed to AddTimerEvent both when rotation first starts and on every restart.
    /// </summary>
    private const int mIntervalTime = 5;

    /// <summary>
    /// 表格对象
    /// </summary>
    public UIGrid mGridTexture = null;
    /// <summary>
    /// 表格对象小圈
    /// </summary>
    public UIGrid mGridCircle = null;
    /// <summary>
    /// 滚动条容器
    /// </summary>
    public UIScrollView mUIScrollViewTexture = null;
    /// <summary>
    /// 居中选择器
    /// </summary>
    public UICenterOnChild mCoc = null;

    /// <summary>
    /// Supplies the NoticeInfo list. It is read again on each banner click, so click indexes refer
    /// to the current list.
    /// </summary>
    private BackstageTextureModule mBackstageTextureModule = null;
    /// <summary>
    /// 小圈圈列表
    /// </summary>
    private List<UISprite> mSpriteCircleList = new List<UISprite>();
    /// <summary>
    /// 当前指向小圈
    /// </summary>
    private GameObject mGameObjectCircle = null;
    /// <summary>
    /// 自动轮播定时器
    /// </summary>
    private int mTextureTimerID = 0;
    /// <summary>
    /// Set only at the end of a full InitGUI pass; once true, InitGUI returns immediately.
    /// </summary>
    private bool mIsInit = false;
    public UILabel mLableTips_1;
    public GameObject mTextureTitle;
    void Awake()
    {
        // Must be fetched before the InitGUI call at the end of Awake, which reads its list.
        mBackstageTextureModule = ModuleManager.Instance.GetModule<BackstageTextureModule>();

        // Textures can finish loading after Awake, so this notification retries InitGUI.
        MessageController.Instance.AddNotification("ACTIVITY_LOAD_TEX_FINISH", NotificationInitGUI);
        mCoc.onCenter += OnCocStart;
        mUIScrollViewTexture.onDragFinished += RestTextureGameTimer;

        // The immediate attempt covers textures that are already loaded; otherwise one of the
        // early returns leaves mIsInit false for a later retry.
        InitGUI();
    }
    void OnDestroy()
    {

        MessageController.Instance.RemoveNotification("ACTIVITY_LOAD_TEX_FINISH", NotificationInitGUI);
        mCoc.onCenter -= OnCocStart;
        mUIScrollViewTexture.onDragFinished -= RestTextureGameTimer;
        // Removes the repeating rotation callback so it no longer fires once the component is
        // gone.
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTextureTimerID);
    }
    /// <summary>
    /// 通知刷新界面
    /// </summary>
    /// <param name="notify"></param>
    void NotificationInitGUI(Notification notify)
    {
        InitGUI();
    }
    /// <summary>
    /// 初始化界面
    /// </summary>
    void InitGUI()
    {
        // 初始化默认
        if (mIsInit)
        {
            return;
        }
        // A null or empty list ends the build, and mIsInit stays false.
        List<NoticeInfo> listNoticeInfo = mBackstageTextureModule.GetActivityTextureInfoList();
        if (null == listNoticeInfo)
        {
            return;
        }

        int indexCout = listNoticeInfo.Count;
        if (indexCout == 0)
        {
            return;
        }
        // While a texture is still loading, the build waits for ACTIVITY_LOAD_TEX_FINISH.
        if (listNoticeInfo.Exists(info => null != info && null == info.texture))
        {
            return;
        }
        // Hides the tips label once banners are about to be built.
        mLableTips_1.alpha = 0;
        for (int i = 0; i < indexCout; i++)
        {
            NoticeInfo noticeInfo = listNoticeInfo[i];
            if (noticeInfo == null)
            {
                continue;
            }
            Texture2D texture2D = noticeInfo.texture;
            if (null == texture2D)
            {
                continue;
            }
            // AddChild instantiates a copy of this template, so the texture and zero alpha set on
            // the template below carry over to the new cell.
            GameObject ScrollViewCell = ResourcesManager.Instance.GetResources("Prefab/Activity/TextureActivityCell") as GameObject;
            if (null == ScrollViewCell)
            {
                continue;
            }
            UITexture animationUtexture = ScrollViewCell.GetComponent<UITexture>();
            if (null == animationUtexture)
            {
                continue;
            }
            animationUtexture.mainTexture = texture2D;
            animationUtexture.alpha = 0;
            GameObject cell = NGUITools.AddChild(mGridTexture.gameObject, ScrollViewCell);
            if (null == cell)
            {
                continue;
            }
            // The name is the list index, not the child position. If entry 1 is skipped, the
            // children are named "0" and "2".
            cell.name = i.ToString();
            // i becomes param1 of EventClickTexture, which uses it to index the notice list.
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, EventClickTexture, i, 0);
        }

        // 更新小圈圈表格
        mSpriteCircleList.Clear();
        // One dot is attempted per list entry, whether or not the matching banner cell was
        // created.
        for (int i = 0; i < indexCout; i++)
        {
            GameObject circle = ResourcesManager.Instance.GetResources("Prefab/Common/SpriteCircleCell") as GameObject;
            if (null == circle)
            {
                continue;
            }
            GameObject circleObject = NGUITools.AddChild(mGridCircle.gameObject, circle);
            if (null == circleObject)
            {
                continue;
            }
            UISprite sprite = circleObject.GetComponent<UISprite>();
            if (null == sprite)
            {
                continue;
            }
            mSpriteCircleList.Add(sprite);
            // i becomes param1 of EventClickCircle, which centers the grid child at that position.
            UIManager.SetButtonEventHandler(circleObject, EnumButtonEvent.OnClick, EventClickCircle, i, 0);
        }
        // The highlight ring starts on the first dot; OnCocStart moves it later.
        if (mSpriteCircleList.Count != 0)
        {
            GameObject effectGameObject = ResourcesManager.Instance.GetResources("Prefab/Common/SpriteCircleCell_") as GameObject;
            if (null == effectGameObject)
            {
                return;
            }

            GameObject effectGameObjectCircle = NGUITools.AddChild(mGridCircle.gameObject, effectGameObject);
            if (null == effectGameObjectCircle)
            {
                return;
            }
            this.mGameObjectCircle = effectGameObjectCircle;
            // Reparented with a zero local position so the ring sits exactly on that dot.
            this.mGameObjectCircle.transform.parent = mSpriteCircleList[0].transform;
            this.mGameObjectCircle.transform.localPosition = Vector3.zero;
        }


        // Second pass reveals the cells that were actually added to the grid above.
        int cellCount = mGridTexture.GetChildList().Count;
        for (int i = 0; i < cellCount; i++)
        {
            GameObject ScrollViewCell = mGridTexture.GetChild(i).gameObject;
            if (null == ScrollViewCell)
            {
                continue;
            }
            UITexture animationUtexture = ScrollViewCell.GetComponent<UITexture>();
            if (null == animationUtexture)
            {
                continue;
            }
            // Cells were created at alpha 0 and are revealed only now, after the whole grid is
            // filled.
            animationUtexture.alpha = 1;
        }
        // Both grids are laid out once, after all their children are added.
        mGridTexture.Reposition();
        mGridCircle.Reposition();
        // 开启轮播
        if (1 < indexCout)
        {
            OnCenter(0);
            // The ID is kept so OnDestroy can remove the timer and RestTextureGameTimer can
            // replace it.
            mTextureTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(TextureAutomaticTween, mIntervalTime, true);
        }

        mIsInit = true;
    }
    /// <summary>
    /// 当居中对象
    /// </summary>
    void OnCocStart(GameObject obj)
    {
        // Parses the cell name set in InitGUI; a non-numeric name makes int.Parse throw.
        int value = int.Parse(obj.name);
        // A cell index with no matching dot leaves the ring where it is.
        if (mSpriteCircleList.Count <= value)
        {
            return;
        }

        this.mGameObjectCircle.transform.parent = mSpriteCircleList[value].transform;
        this.mGameObjectCircle.transform.localPosition = Vector3.zero;

    }
    /// <summary>
    /// 活动中心滚动
    /// </summary>
    void TextureAutomaticTween()
    {
        // Ends the rotation timer when the scroll view, the centerer or a named centered cell is
        // missing.
        if (null == mUIScrollViewTexture || null == mCoc || null == mCoc.centeredObject || string.IsNullOrEmpty(mCoc.centeredObject.name))
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTextureTimerID);
            return;
        }

        // 拖动滚动轴中
        if (mUIScrollViewTexture.isDragging)
        {
            // Skips this tick while the user drags; the next tick tries again.
            return;
        }

        // Advances to the next index and wraps past the last dot. With 3 dots, a centered "2"
        // gives 3, which becomes 0.
        int value = int.Parse(mCoc.centeredObject.name) + 1;
        if (mSpriteCircleList.Count <= value)
        {
            value = 0;
        }
        OnCenter(value);
    }
    /// <summary>
    /// 根据下标分发按钮事件
    /// </summary>
    /// <param name="index"></param>
    void OnCenter(int index)
    {
        // Finds the cell by its position among the grid's children and simulates a click on its
        // UICenterOnClick to center it.
        UICenterOnClick mUICenterOnClick = mGridTexture.GetChild(index).gameObject.GetComponent<UICenterOnClick>();
        if (null == mUICenterOnClick)
        {
            return;
        }
        mUICenterOnClick.OnClick();
    }
    /// <summary>
    /// 重新激活大厅自动轮播
    /// </summary>
    void RestTextureGameTimer()
    {
        // Only a timer that InitGUI started is replaced. The new registration starts the interval
        // over, so a full interval passes after user input before the next auto step.
        if (0 != mTextureTimerID)
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTextureTimerID);
            mTextureTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(TextureAutomaticTween, mIntervalTime, true);
        }
    }
    /// <summary>
    /// 点击大厅公告
    /// </summary>
    #region 
    void EventClickTexture(ButtonScript obj, object args, int param1, int param2)
    {
        //talking data统计打开活动
        Dictionary<string, object> data = new Dictionary<string, object>();
        // Records one banner click as an analytics event before handling it.
        data.Add("广告点击", 1);
        TalkingDataGA.OnEvent("大厅点击事件", data);
        List<NoticeInfo> listNoticeInfo = mBackstageTextureModule.GetActivityTextureInfoList();
        if (null == listNoticeInfo)
        {
            return;
        }
        // 检测下标
        if (listNoticeInfo.Count <= param1)
        {
            return;
        }

        NoticeInfo mNoticeInfo = listNoticeInfo[param1];
        // openInfo must be the exact name of an EnumActivity member; Enum.Parse throws on anything
        // else.
        EnumActivity mEnumActivity = (EnumActivity)Enum.Parse(typeof(EnumActivity), mNoticeInfo.openInfo);
        switch (mEnumActivity)
        {
            case EnumActivity.OpenWWW:
                string paraValue = mNoticeInfo.notice_para;
                if (string.IsNullOrEmpty(paraValue))
                {
                    return;
                }

                PlatformTools.GetIns().openUrl(paraValue);
                break;

            case EnumActivity.OpenGUI:
                // A null parameter converts to 0, which the next check rejects; non-numeric text
                // makes Convert.ToInt32 throw.
                int uiValue = Convert.ToInt32(mNoticeInfo.notice_para);
                if (!Enum.IsDefined(typeof(EnumUIType), uiValue) || uiValue == 0)
                {
                    return;
                }
                UIManager.GetInstance().OpenUI((EnumUIType)uiValue);
                break;


            default:
                break;
        }
    }
    /// <summary>
    /// 点击大厅公告小圈
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    void EventClickCircle(ButtonScript obj, object args, int param1, int param2)
    {
        // A dot index with no grid child at that position is ignored.
        if (mGridTexture.GetChildList().Count <= param1)
        {
            return;
        }
        // Resets the countdown so auto-rotation does not move away right after a manual pick.
        RestTextureGameTimer();
        OnCenter(param1);
    }
    #endregion




}
