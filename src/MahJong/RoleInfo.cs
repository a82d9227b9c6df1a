/*
 * Drives one seat's player panel in the mahjong scene: head picture, name, money, flower count,
 * online mark, chat bubble, face and voice animations, and a slide-in move. Most Show methods find
 * the player by id through the current scene as MahJongGameScenes, and return without change when
 * the scene or player is missing. Awake registers RefreshTimer with the global timer, and
 * OnDestroy removes it. RefreshTimer counts down how long a chat bubble stays visible. Clicking
 * the flower sprite either opens the flower card GUI or asks the server for flower data.
 */
using UnityEngine;
using DG.Tweening;
using System;

namespace MahJong
{
	public class RoleInfo : MonoBehaviour {
		
		// 头像
		public UITexture mTextureHead;
		//添加头像遮罩
		public UISprite mSpriteMask;
		// 国士
		public UISprite mSpriteFace;
		// 准备
		public UISprite mSpriteReady;
		// 花牌
		public UISprite mSpriteFlower;
		public UILabel mLabelName;
		public UILabel mLabelMoney;
		public UILabel mFlowerNum;
		public ButtonScript mButtonHead;
		
	    public GameObject mGiftSpine;
		
		// 家讯移动队列
		public TweenPosition mTweenPosition;
		
		// 聊天气泡
		public ChatTextBorder mChatTextBorder;
		// 聊天表情
		public ChatFaceAnimation mChatFaceAnimation;
		// 聊天语音
		public ChatFaceAnimation mChatVoiceAnimation;
		
		private MahJongModule mMahJongModule;
		//在线状态
		public GameObject mOnlineObject;
		
		/// <summary>
		/// Zero means no timer is registered. Awake checks it to avoid registering twice, and
		/// OnDestroy uses it to remove the event.
		/// </summary>
		int mTimerID = 0;
		
		PlayerData mPlayerData;
		
		/// <summary>
		/// The remaining RefreshTimer calls before the chat bubble hides. At -1 nothing is pending,
		/// because the post-decrement never meets 0 again.
		/// </summary>
		int mTextTimeTotal = -1;
		int mFaceTimeTotal = -1;
		
	    public Vector3 mStartPosition;
		public Vector3 mEndPosition ;
		
	    void Awake(){
			if (mTimerID != 0) {
				return;
			}
			// RefreshTimer is the callback that counts down the chat display times.
			mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer , 1 , true);
			mMahJongModule = ModuleManager.Instance.GetModule<MahJongModule>();
			mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
			UIManager.SetButtonEventHandler( mSpriteFlower.gameObject , EnumButtonEvent.OnClick , EventOpenFlowerCardGUI ,0 , 0);
		}
		
		void OnDestroy() {
			GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
			mTimerID = 0;
		}
		
		ulong lid;
		
	    void NotificationRefreshHead( Notification notify ){
			 if(lid > 0){
				ShowHead(lid);
			 }
		}
		
		//显示头像数据
		public void ShowHead( ulong id ) {
			if (null == mTextureHead) {
				return;
			}
			MahJongGameScenes mahjongScene = Game.Instance.CurScene as MahJongGameScenes ;
			if(mahjongScene == null){
				return;
			}
			// The panel is looked up by id on every call, so it shows whatever the scene currently
			// holds for that player.
			MahJongPlayer rolePlayer = mahjongScene.GetRolePlayer(id);
			if(rolePlayer == null){
				return;
			}
			
			var headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
			// The head texture is keyed by username and pid. When no texture is found, the
			// previous head picture stays.
			var texture = headPoolModule.GetWeChatTextData (rolePlayer.PlayerInfo.username,rolePlayer.PlayerInfo.pid);
			if (texture != null)
				mTextureHead.mainTexture = texture;
		}
		
		
		private void EventOpenFlowerCardGUI( ButtonScript obj , object args , int param1 , int param2 ) {
			MahJongGameScenes mahJongScenes = Game.Instance.CurScene as MahJongGameScenes ;
			if(mahJongScenes == null){
				return;
			}
			bool allFlowerReceived = true;
			// Each non-null player must have as many FlowerCard entries as its FlowerNum. The
			// first mismatch stops the scan. With an empty role list the GUI opens at once.
			for(int i = 0 ; i < mahJongScenes.CurrRoleList.Count ; i ++ ){
				MahJongPlayer nextRole = mahJongScenes.CurrRoleList[i];
				if(nextRole == null){
					continue;
				}
				if( nextRole.FlowerNum != nextRole.FlowerCard.Count){
					allFlowerReceived = false;
					break;
				}
			}
			if(allFlowerReceived){
				UIManager.GetInstance().OpenUI(EnumUIType.MahJongFlowerCardGUI);
				return ;
			}
			// Some player's flower cards are incomplete, so flower data is requested from the
			// server instead of opening the GUI.
			Net.NetManager.GetInstance().SendMsgToServer("MJ_FL");
		}
		
		//显示钱数
		public void ShowMoney( ulong id ) {
			if (null == mLabelMoney) {
				return;
			}
			MahJongGameScenes mahJongScenes = Game.Instance.CurScene as MahJongGameScenes ;
			if(mahJongScenes == null){
				return;
			}
			
			MahJongPlayer mahJongPlayer = mahJongScenes.GetRolePlayer(id);
			if(mahJongPlayer == null){
				return;
			}
			
			// Zero or lower money uses message 188, and positive money uses message 187. Both are
			// filled with the raw amount.
			if(mahJongPlayer.PlayerInfo.money <= 0){
			  mLabelMoney.text = string.Format(MessageConfig.Instance.GetString(188) , mahJongPlayer.PlayerInfo.money.ToString());
			}else{
			  mLabelMoney.text = string.Format(MessageConfig.Instance.GetString(187) , mahJongPlayer.PlayerInfo.money.ToString());
			}
		}
		
		//显示游戏昵称
		public void ShowName( ulong id ) {
			try{
				if (null == mLabelMoney) {
					return;
				}
				MahJongGameScenes mahJongScenes = Game.Instance.CurScene as MahJongGameScenes ;
				if(mahJongScenes == null){
					return;
				}
				MahJongPlayer mahJongPlayer = mahJongScenes.GetRolePlayer(id);
				if(mahJongPlayer == null){
					return;
				}
				var headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
				if(headPoolModule == null){
					return;
				}
				// Without base data the in-game name is shown. Otherwise the name from that data
				// replaces it.
				var weChatData = headPoolModule.GetWeChatBaseData(mahJongPlayer.PlayerInfo.username,mahJongPlayer.PlayerInfo.pid);
				if(weChatData == null){
	                mLabelName.text = mahJongPlayer.PlayerInfo.name;
					return ;
				}		
	            GameDebug.Log(string.Format(" ============== RoleInfo.ShowName - WeChat.Name : {0}" , weChatData.Name) );
	            mLabelName.text = weChatData.Name;
			}catch( UnityException ex ){
				GameDebug.Log(string.Format("昵称显示出现异常：{0}" , ex.Message));
			}
		}
		
		//角色头像移动
		public void MoveHead() {
			this.transform.localPosition = mStartPosition ;
			// The panel snaps to the start position and tweens to the end position over 0.5
			// seconds. SimulationMoveHead places it at the end with no tween.
			this.transform.DOLocalMove(mEndPosition , 0.5f);
		}
		
		//模拟角色头像移动
		public void SimulationMoveHead() {
			this.transform.localPosition = mEndPosition;
		}
		
		//加载遮罩方法
		public  void ShowMask(bool state) {
			if(null == mSpriteMask){
				return;
			}
			mSpriteMask.alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
		}
		
		
		//更新花牌个数
		public void RefreshFlowerCount(int count) {
			 //花张, 注:在未接收到花牌后发的[Flower]协议返回showcnt包含自己手中摸来的花牌数. 在已接受花牌后发[Flower]协议返回的showcnt包含筒隐藏起来的花牌数
			mFlowerNum.gameObject.SetActive (count < 0 ? false : true);
			mFlowerNum.color = new Color (255/255.0f, 255/255.0f, 255/255.0f);
			// The count fills message 53, and that text is wrapped in message 151.
			string text= string.Format (MessageConfig.Instance.GetString(53) , count);
			mFlowerNum.text = string.Format (MessageConfig.Instance.GetString(151) , text);
		}
		
	
		public void ShowChatText( string text) {
			// The bubble stays up for this many RefreshTimer ticks. For example, 3 is seen as 3,
			// 2, 1 and 0, so the bubble hides on the fourth tick.
			mTextTimeTotal = ChatConfig.Instance.GetChannelTextTime(0) ;
			mChatTextBorder.ShowChannelTextInfo(text);
		}
		
	
		public void ShowChatFace(string text) {
			Debug.Log("显示表情...");
			mFaceTimeTotal =ChatConfig.Instance.GetChannelTextTime(3) ;  
			// The text must be an integer face index, because int.Parse throws on non-numeric
			// input.
			mChatFaceAnimation.ShowFaceAnimation(int.Parse(text));
		}
		
		void RefreshTimer ()
		{
			// The value is compared before it is decremented, so the bubble hides only on the tick
			// that finds exactly 0.
			if (mTextTimeTotal -- == 0) {
				mChatTextBorder.gameObject.SetActive(false);
			};
			
			if (mFaceTimeTotal -- == 0) {
				
				
			}
		}
	    
		//更新头像图片显示
		public void RefreshHeadTexture(WeChatData Data){
			if(Data==null){
				return ;
			}
			HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
			// Here the texture is keyed by the data's OpenID and RoleID, not by a scene player.
			var texture = headPoolModule.GetWeChatTextData(Data.OpenID , Data.RoleID);
			if (null != texture) {
				mTextureHead.mainTexture = texture;
			}
		}
		
		//显示是否在线
		public void RefreshOnlineState( bool state ){
			if(null == mOnlineObject){
				return ;
			}
			mOnlineObject.gameObject.SetActive(state);
		}
		
		//刷新是否准备
	    public void RefreshReady( bool state ){
		}
		
		
		//显示声音对话框
		public void RefreshVoiceState( bool state ){
			if(state){
				mChatVoiceAnimation.ShowVoiceAnimation(0);
				ChatTextBorder textBorder = mChatTextBorder ;
				// Starting the voice animation hides any visible chat bubble so the two do not
				// overlap.
				textBorder.gameObject.SetActive(false);
			}else{
				mChatVoiceAnimation.HideFaceAnimation();
			}
		} 
	}
}
