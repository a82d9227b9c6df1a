/*
 * Handles the server's start-game limit message at the mahjong table. Once loaded it listens for
 * MJ_SGC, and when that message arrives during a game that has not started, it decodes an
 * MsgRoleHostCount and passes it to the remind window through notifications. If the scene reports
 * that the game has started, it closes that window instead. It can also ask the server to cancel
 * the limit.
 */
using UnityEngine;
using MahJong;
using UnityEngine.UI;
using DG.Tweening;
using Net;
using System.IO;
using SolnoVia;
using ProtoBuf;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using DG.Tweening.Plugins;


namespace MahJong
{
	public class MahJongRemind : BaseObject
    {
        private PlayerData mPlayerData;
        public MahJongRemind()
        {
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            // Cached because the message handler reads it on every MJ_SGC, so OnLoad must run
            // before any message arrives.
            mPlayerData  =   ModuleManager.Instance.GetModule<PlayerData>();
            NetManager.GetInstance().AddCallback("MJ_SGC", RevcLimitStartGame);
            base.OnLoad();
        }
        protected override void OnRelease()
        {
            base.OnRelease();
        }

        //发送取消开局限制
        public void SendCancelLimitStartGame()
        {
            NetManager.GetInstance().SendMsgToServer("MJ_CLG");
        }

        private void RevcLimitStartGame(Net.Message msg)
        {

           // Messages that arrive outside a mahjong game, or before GameIn is set, are dropped
           // without being read.
           if(!mPlayerData.IsMahJongGameIng())
                   return; 

            if (!mPlayerData.GameIn)
                return;

            MahJongGameScenes MGScene = Game.Instance.CurScene as MahJongGameScenes;
            if (MGScene == null)
                return;

            // Once play has begun the reminder no longer applies, so the window is closed and the
            // payload is never decoded.
            if(MGScene.IsStartGame())
            {
                UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);
                return;
            }
            MemoryStream s = new MemoryStream(msg.ReadBytes());
            MsgRoleHostCount info = Game.Serial.Deserialize(s,null,typeof(MsgRoleHostCount)) as MsgRoleHostCount;
            bool tmpOpenState = UIManager.GetInstance().IsOPenState(EnumUIType.RemindGUI);
            // An open window only needs the new counts (MJ_SGRE). A closed one is opened first,
            // gets MJ_SGC, and then gets the same counts.
            if (tmpOpenState)
            {
                Notification notify = new Notification("MJ_SGRE", this, info);
                notify.Send();
            }
            else
            {
                UIManager.GetInstance().OpenUI(EnumUIType.RemindGUI);
                Notification notify1 = new Notification("MJ_SGC", this, info);
                notify1.Send();
                Notification notify2 = new Notification("MJ_SGRE", this, info);
                notify2.Send();
            }
        }
    }
}
