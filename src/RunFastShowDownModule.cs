/*
 * Opens the run-fast settlement screen. An RF_GU_SD notification carries a MsgRunFastRoomShowDown,
 * which is stored in ShowDown. After a two-second coroutine delay, the module either opens
 * RunFastShowDownGUI or sends RF_RT_DA. PlayerData's GameIn flag and the current scene are checked
 * both before and after the delay.
 */
using ProtoBuf;
using SolnoVia;
using System.Collections;
using System.Collections.Generic;
using Net;

public class RunFastShowDownModule : BaseObject
{
    private MsgRunFastRoomShowDown mShowDown = null; public MsgRunFastRoomShowDown ShowDown { get { return mShowDown; } set { mShowDown = value; } }
    private PlayerData mPlayerData;
    private PlayerModule mPlayerModule;

    private EnumShowDownTab enumTabTpye = EnumShowDownTab.ESDT_JISUAN; public EnumShowDownTab TABTPYE { get { return enumTabTpye; } set { enumTabTpye = value; } }

    public RunFastShowDownModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        MessageController.Instance.AddNotification("RF_GU_SD", NotifyShowDown);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        // Removes the same handler that OnLoad added, so a released module no longer reacts to
        // RF_GU_SD.
        MessageController.Instance.RemoveNotification("RF_GU_SD", NotifyShowDown);
        base.OnRelease();
    }

    //通知游戏解散房间
    private void NotifyShowDown(Notification notify)
    {
        // The dissolve dialog closes before any check, so it closes even when the method returns
        // early.
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
        RunFast.RunFastGameScene Scene = Game.Instance.CurScene as RunFast.RunFastGameScene;

        if (null == Scene)
        {
            return;
        }

        if (null == notify)
        {
            return;
        }

        if (null == notify.Content)
        {
            return;
        }

        // A content object of another type leaves ShowDown null.
        mShowDown = notify.Content as MsgRunFastRoomShowDown;

        Game.Instance.StartCoroutine(WaitOpenShowDownGUI());

    }

    private IEnumerator WaitOpenShowDownGUI()
    {
        // After the wait, nothing happens when GameIn is false. Otherwise the scene is checked
        // again, because it may have changed during the two seconds.
        yield return new UnityEngine.WaitForSeconds(2.0f);

        if (mPlayerData.GameIn)
        {
            RunFast.RunFastGameScene scenes = Game.Instance.CurScene as RunFast.RunFastGameScene;
            if (null != scenes)
            {
                UIManager.GetInstance().OpenUI(EnumUIType.RunFastShowDownGUI);
            }
            else
            {
                Notification na1 = new Notification("RF_RT_DA", this);
                na1.Send();
            }
        }
    }
}
