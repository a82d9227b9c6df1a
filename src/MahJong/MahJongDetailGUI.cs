/*
 * A room information panel, filled once on load from the current MahJongGameScenes. Before the
 * game starts it shows the room number, and afterwards the direction panel. In both cases it fills
 * in the rounds, score cap, special count and the circle and banker direction sprites. Clicking
 * the background closes it.
 */
using System;
using UnityEngine;
using SolnoVia;
using MahJong;
using Net;

namespace MahJong
{
	public class MahJongDetailGUI : BaseUI
	{
	    public UISprite mSpriteDirect1;
	    public UISprite mSpriteDirect2;
	    public UILabel mLabelQuanCount;
	    public UILabel mLabelFengDing;
	    public UILabel mLabelMengCard;
	    public UISprite mSpriteBackGround;
	    public UILabel mLabelRoomNumber;

	    public GameObject mObjRoomNumber;
	    public GameObject mObjDirect;

	    public override EnumUIType GetUIType()
	    {
	        return EnumUIType.MahJongDetailGUI;
	    }

	    protected override void OnLoad()
	    {
	        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
	        RefreshGUI();

	        base.OnLoad();
	    }

	    protected override void OnRelease()
	    {
	        base.OnRelease();
	    }

	    //刷新界面
	    void RefreshGUI()
	    {
	        MahJongGameScenes curScenes = Game.Instance.CurScene as MahJongGameScenes;
	        if (curScenes == null)
	        {
	            return;
	        }

	        // Exactly one of the two panels is activated here, and neither is hidden.
	        if (!curScenes.IsStartGame())
	        {
	            mObjRoomNumber.gameObject.SetActive(true);
	            // The room id is zero-padded to six digits, e.g. 4217 becomes "004217", and then
	            // inserted into message 163.
	            string roomId = curScenes.CurrRoomId.ToString().PadLeft(6, '0');
	            mLabelRoomNumber.text = String.Format(MessageConfig.Instance.GetString(163), roomId);
	        }
	        else
	        {
	            mObjDirect.gameObject.SetActive(true);
	        }

	        //圈数
	        int ibureau = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(curScenes.CurrMsgPrivateRoom.consume_id);
	        // Rounds come from the room's consume_id; below, the cap label uses score, and the
	        // special label halves special_kind by integer division, e.g. 5 gives "2梦".
	        mLabelQuanCount.text = ibureau.ToString();

	        //封顶
	        mLabelFengDing.text = ClientConfig.Instance.GetPrivateRoomScore((int)curScenes.CurrMsgPrivateRoom.score);

	        //埋宝
	        mLabelMengCard.text = (curScenes.CurrMsgPrivateRoom.special_kind / 2) + "梦";

	        //方向
	        mSpriteDirect1.spriteName = ((TDirection)(int)curScenes.CurrGameCircle).ToString();
	        // An east banker shows the north sprite; any other banker direction shows its own
	        // name.
	        mSpriteDirect2.spriteName = curScenes.GetBankerDirect() == TDirection.DIRECTION_EAST ? TDirection.DIRECTION_NORTH.ToString() : curScenes.GetBankerDirect().ToString();
	    }

	    //关闭界面
	    void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
	    {
	        UIManager.GetInstance().CloseUI(EnumUIType.MahJongDetailGUI);
	    }
	 }
}
