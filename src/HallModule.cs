/*
 * Starts game entry from the hall and routes the server's leave-game reply to the matching game.
 * OnEnter looks up the room config, and for LongCard rooms only it records the chosen game and
 * room in PlayerData and sends an EG request. The later LR reply is read as an MsgInt and
 * forwarded under a notification name chosen from that recorded game. Network time-outs are turned
 * into a SAY_HELLO notice that carries message 158.
 */
using UnityEngine;
using Net;
using ProtoBuf;
using SolnoVia;
using System.IO;

public class HallModule : BaseObject
{	
	private PlayerData mPlayerData;
	
	public HallModule()
	{
		AutoRegisterToModuleManager = true;
	}
	
	protected override void OnLoad()
	{
		// PlayerData must already be registered at this point, because RevcLeaveGame does nothing
		// while this field stays null.
		mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();		
		NetManager.GetInstance().AddCallback ("LR", new MsgHandler(RevcLeaveGame));
		MessageController.Instance.AddNotification(EnumMessage.NMTT.ToString(),NotifyNetTimeOut);
		MessageController.Instance.AddNotification(EnumMessage.MJ_HALL_FOCUS.ToString(),NotifyHallFocusState);
		
		base.OnLoad();
	}	
	
	protected override void OnRelease()
	{
		MessageController.Instance.RemoveNotification(EnumMessage.NMTT.ToString(),NotifyNetTimeOut);
		MessageController.Instance.RemoveNotification(EnumMessage.MJ_HALL_FOCUS.ToString(),NotifyHallFocusState);
		
		base.OnRelease();
	}
	
	public void OnEnter(string room_type)
	{
		RoomData config=GameConfig.Instance.GetRoomConfig(room_type);
		
		if(config==null)
		{
			return;
		}
		
		if(EnumGameType.LongCard.ToString()==config.game_type)
		{
			SendEnterMahJongGame (room_type);
			
			// This goes out right after the EG request with content 5, the same notification the
			// common error handler raises on a go-back time-out.
			Notification notify=new Notification(EnumMessage.ZHUAN_JU_HUA.ToString(),this,5);
			notify.Send();
		}
	}
	
	public void SendGoBackGame()
	{
		NetManager.GetInstance ().SendMsgToServer("GoBackGame");
	}
	
	private void SendEnterMahJongGame(string room_type)
	{
		// The game and room are recorded before sending so that RevcLeaveGame can route the reply,
		// which itself carries only an MsgInt.
		mPlayerData.SelectGame=EnumGameType.LongCard.ToString();
		mPlayerData.SelectRoom=room_type;
		
		MsgEnterGame msg=new MsgEnterGame();
		
		msg.room_type=room_type;
		
		NetManager.GetInstance ().SendMsgToServer("EG", msg);
		
	}
	
	private void RevcLeaveGame(Message msg)
	{
		MemoryStream stream = new MemoryStream (msg.ReadBytes ());
		
		MsgInt value = Game.Serial.Deserialize (stream, null, typeof(MsgInt)) as MsgInt;

		if(mPlayerData==null)
		{
			return;
		}
		
		GameDebug.Log("LongCard1111111+++++++++++"+mPlayerData.SelectGame);
		
		if(string.IsNullOrEmpty(mPlayerData.SelectGame))
		{
			return;
		}
		
		// MahJong, RunFast and LongCard all forward under MJ_LE and BlackJack under BJ_LE; any
		// other recorded name sends nothing.
		if(mPlayerData.SelectGame=="MahJong")
		{
			Notification notify=new Notification("MJ_LE",this,value);

			notify.Send();
		}
		else if (mPlayerData.SelectGame=="RunFast")
		{
			Notification notify=new Notification("MJ_LE",this,value);

			notify.Send();
		}
		else if(mPlayerData.SelectGame=="BlackJack")
		{
			Notification notify=new Notification("BJ_LE",this,value);

			notify.Send();
		}
        else if (mPlayerData.SelectGame == "LongCard")
        {
            GameDebug.Log("LongCard+++++++++++");

            Notification notis = new Notification("MJ_LE", this, value);

            notis.Send();
        }
	}
	
	private void NotifyNetTimeOut(Notification notify)
	{
		Notification notice=new Notification(EnumMessage.SAY_HELLO.ToString(),this,MessageConfig.Instance.GetString(158));
		
		notice.Send();
	}
	
	private void NotifyHallFocusState(Notification notify)
	{
	}
	
}
