/*
 * Panel for sending and viewing PaoMaDeng messages. OnLoad adds one quick-text cell per entry in
 * PaoMaDengModule's quick dictionary and one text cell per stored message. It then listens for
 * "PMDPLAY" to append new messages, dropping the oldest once the configured count is reached. OK
 * passes the input through Utilities.CheckSensitiveWords to Judgecheck and clears the field. The
 * exception is "/gm" or "/GM" while the client config allows GM, which does nothing. Clicking the
 * background closes the panel.
 */
using UnityEngine;
using System;
using System.Text;

public class PaoMaDengGUI : BaseUI
{

    public UIButton mButtonOK;

    public UISprite mSpriteBackGround;

    public UIGrid mGridSend;

    public UITable mTabelShow;

    public UISprite mIcon;

    public UIInput mInputText;

    public UILabel mLabelCount;

    private PaoMaDengModule mPaoMadengModule;

    private BackPackModule mBackPackModule;


    public override EnumUIType GetUIType()
    {
        return EnumUIType.PaoMaDengGUI;
    }


    protected override void OnLoad()
    {
        mPaoMadengModule = ModuleManager.Instance.GetModule<PaoMaDengModule>();
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();


        //添加notification
        MessageController.Instance.AddNotification("PMDPLAY", NotificationPlayTextList);

        MessageController.Instance.AddNotification("REFICON", NotificationRefrenshIcon);

        // 关闭页面
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);

        //发送消息按钮
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK, 0, 0);


        OnInitPaoMaDengCell();
        OnInitPaoMaDengTextShow();

        OnInitPaoMaDengIcon();
        base.OnLoad();
    }



    protected override void OnRelease()
    {

        //移除notification
        MessageController.Instance.RemoveNotification("PMDPLAY", NotificationPlayTextList);
        MessageController.Instance.RemoveNotification("REFICON", NotificationRefrenshIcon);
        base.OnRelease();
    }

    //关闭
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.PaoMaDengGUI);

    }

    //发送信息
    private void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
      // The match is exact, so a mixed-case "/Gm" goes down the send path like any other text.
      if ((mInputText.text == "/gm" ||  mInputText.text == "/GM" ) && ClientConfig.Instance.GetGMData().isCanOpenGMGUI == 1) 
        {


        }
        else
        {
            // The filtered text is written back to the input before it is sent.
            mInputText.text = Utilities.CheckSensitiveWords(mInputText.text);
            mPaoMadengModule.Judgecheck(mInputText.text);
            mInputText.text = null;
        }

    }


    /// <summary>
    /// 刷新预存文字的内容
    /// </summary>
    public void OnInitPaoMaDengCell()
    {

        // Each cell gets only the loop index, which PaoMaDengQuickCell uses to look up its title
        // in ChatConfig, not the dictionary's keys.
        for (int i = 0; i < mPaoMadengModule.GetDicQuick().Count; ++i)
        {
            GameObject table = NGUITools.AddChild(mGridSend.gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/PaoMaDeng/PaoMaDengQuickCell") as GameObject);
            PaoMaDengQuickCell cell = table.GetComponent<PaoMaDengQuickCell>();
            cell.OnRefreshSpriteFace(i);
        }
    }

    /// <summary>
    /// 跑马灯的弹幕转发
    /// </summary>
    /// <param name="notify"></param>
    public void NotificationPlayTextList(Notification notify)
    {
        if (notify == null)
        {
            return;
        }

        if (notify.Content == null)
        {
            return;
        }

        // When the table already holds count children, the oldest is destroyed first.
        // Object.Destroy is deferred until the end of the frame, so during this call the destroyed
        // child still exists and Reposition still lays it out.
        if (mTabelShow.transform.childCount >= GameConfig.Instance.GetPaoMaDengShowData().count)
        {
            UnityEngine.Object.Destroy(mTabelShow.transform.GetChild(0).gameObject);
        }

        // This is a direct cast, so content that is not a PaoMaDengDate throws.
        PaoMaDengDate date = (PaoMaDengDate)notify.Content;
        GameObject table = NGUITools.AddChild(mTabelShow.gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/PaoMaDeng/PaoMaDengTextCell") as GameObject);
        PaoMaDengTextCell cell = table.GetComponent<PaoMaDengTextCell>();
        // Content must be "name:text". Without a ':' the read of mapCuount[1] throws; only the
        // first ':' separates the name from the text.
        string[] mapCuount = date.content.Split(new char[] { ':' }, 2);
        // The sender's ID is stored so that clicking the name can open that player's profile.
        cell.mRoleID = date.pid;

        System.Text.StringBuilder builder = new StringBuilder();
        // The name part is placed between two "[u]" markers and followed by config string 126.
        builder.Append("[u]");
        builder.Append(mapCuount[0]);
        builder.Append("[u]");
        builder.Append(MessageConfig.Instance.GetString(126));

        cell.mLabelName.text = builder.ToString();

        cell.mLabelContent.GetComponent<PaoMaDengTextBorder>().ShowTextInfo(mapCuount[1]);
        cell.SetIsSystem(date.isSystem);
        mTabelShow.Reposition();
    }

    public void OnInitPaoMaDengTextShow()
    {
        // Rebuilds the same cell layout from the module's stored list with no count cap,
        // repositioning after each cell.
        for (int i = 0; i < mPaoMadengModule.GetTextList().Count; ++i)
        {
           PaoMaDengDate date = mPaoMadengModule.GetTextList()[i];
           GameObject table = NGUITools.AddChild(mTabelShow.gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/PaoMaDeng/PaoMaDengTextCell") as GameObject);
           PaoMaDengTextCell cell = table.GetComponent<PaoMaDengTextCell>();
           // Same split rule as the notification path: the content needs a ':' and only the first
           // one separates name from text.
           string[] mapCuount = date.content.Split(new char[] { ':' }, 2);
           cell.mRoleID = date.pid;

           System.Text.StringBuilder builder = new StringBuilder();
           builder.Append("[u]");
           builder.Append(mapCuount[0]);
           builder.Append("[u]");
           builder.Append(MessageConfig.Instance.GetString(126));

           cell.mLabelName.text = builder.ToString();

           cell.mLabelContent.GetComponent<PaoMaDengTextBorder>().ShowTextInfo(mapCuount[1]);
           cell.SetIsSystem(date.isSystem);
           mTabelShow.Reposition();
        }
    }

    /// <summary>
    /// 刷新当前使用的Icon
    /// </summary>
    /// <param name="notify"></param>
    public void NotificationRefrenshIcon(Notification notify)
    {

    }

    public void OnInitPaoMaDengIcon()
    {
    }
}
