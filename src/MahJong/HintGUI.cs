/*
 * A dialog with one OK button. In a mahjong game scene the click sets CurrActiveExit, sends "LR"
 * to the server and posts a ZHUAN_JU_HUA notification with value 5; outside such a scene the click
 * does nothing.
 */
using UnityEngine;
using MahJong;
using Net;

namespace MahJong
{
	public class HintGUI : BaseUI
	{
	    public UIButton mButtonOk;

		public override EnumUIType GetUIType()
		{
			return EnumUIType.HintGUI;
		}

		protected override void OnLoad ()
		{
	        UIManager.SetButtonEventHandler(mButtonOk.gameObject, EnumButtonEvent.OnClick, EventReturnLobby, 0, 0);
			base.OnLoad();
		}

		protected override void OnRelease()
		{
			base.OnRelease ();
		}

	    void EventReturnLobby(ButtonScript obj, object args, int param1, int param2)
	    {
	        MahJongGameScenes curScenes = Game.Instance.CurScene as MahJongGameScenes;
	        if(curScenes == null)
	        {
	            return ;
	        }
	        curScenes.CurrActiveExit = true;

	        NetManager.GetInstance().SendMsgToServer("LR");
	        Notification message = new Notification("ZHUAN_JU_HUA", this, 5);
	        message.Send();
	    }
	}
}
