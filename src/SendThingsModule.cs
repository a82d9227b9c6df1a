/*
 * Sends gift ("TipItem") requests for the recipient IDs and turns the server's reply into a
 * "TipItem" notification. On load it registers the reply callback and sorts store item prototypes
 * flagged as gifts into two lists, depending on whether the item can go into the bag.
 * PlayAnimation creates a gift's spine at the sender position and tweens it to the target, shifted
 * by per-game config. After the travel time it either destroys the spine and spawns a follow-up
 * effect (IDs listed in CheckSpine), or leaves it for the configured life time. isPlaying is set
 * when CheckGiftQuaua takes a queued batch and cleared by the follow-up effect paths.
 */
using Spine;
using Net;
using ProtoBuf;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SendThingsModule : BaseObject {
    bool isPlaying = false;
    private List<int> mListGift = new List<int>();
    private List<int> mListInteraction = new List<int>();
    private Queue<List<Gift>> mGiftQueue = new Queue<List<Gift>>();
    private List<ulong> mPIDlist = new List<ulong>( );

    public SendThingsModule() {
        AutoRegisterToModuleManager = true;
    }

    public List<ulong> PIDlist {
        // Each read empties the shared list before returning it. A caller fills the returned list
        // and then calls SendSendGift, which copies the current contents into rec_pids; reading
        // the property again in between discards the IDs.
        get { mPIDlist.Clear(); return mPIDlist; }
    }
    protected override void OnLoad() {
        // Uses the same message name that SendSendGift sends under, so the reply is routed to
        // RecvSendGift.
        NetManager.GetInstance().AddCallback("TipItem", RecvSendGift);
		InitGiftAndInteractionList();
        base.OnLoad();
    }

    protected override void OnRelease() {
        base.OnRelease();
    }

    public void SendSendGift( ulong itemID,uint storeID, uint templateID ) {
		BackPackModule moduleBag = ModuleManager.Instance.GetModule<BackPackModule> ();
        PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
        SolnoVia.MsgTipItem msgTip = new SolnoVia.MsgTipItem();
        // Count is fixed at 1, and an itemID of 0 leaves item_id untouched, so only store and
        // template IDs are filled in that case.
        msgTip.count = 1;
        if (itemID != 0) {
            msgTip.item_id = itemID;
        }

        msgTip.store_id = storeID;
        msgTip.template_id = templateID;
        msgTip.rec_pids.AddRange( mPIDlist );
        NetManager.GetInstance().SendMsgToServer("TipItem", msgTip);
    }

    void RecvSendGift( Message msg ) {
        byte[] data = msg.ReadBytes();
        MemoryStream ms = new MemoryStream(data);
        // The `as` cast yields null if the result is not a MsgTipItemUpdate, and the notification
        // is still sent, so "TipItem" listeners can receive a null body.
        SolnoVia.MsgTipItemUpdate recvPacks = Game.Serial.Deserialize( ms, null, typeof(SolnoVia.MsgTipItemUpdate) ) as SolnoVia.MsgTipItemUpdate;

        Notification notification = new Notification( "TipItem", this, recvPacks );
        notification.Send();
    }

    /// <summary>
    /// Returns null when the bag module has no spine path for the ID or the resource does not load;
    /// otherwise returns a fresh instance that the caller must destroy.
    /// </summary>
    private GameObject GetGiftSpineByID( int ID ) {
        BackPackModule BagModule = ModuleManager.Instance.GetModule<BackPackModule>();
        string spine = BagModule.GetItemSpineString( ID );
        if ( string.IsNullOrEmpty( spine )) {
            return null;
        }

        GameObject spinePrefab = (GameObject)ResourcesManager.Instance.GetResources( spine );
        if ( null == spinePrefab ) {
            return null;
        }
        return MonoBehaviour.Instantiate<GameObject>( spinePrefab );
    }

    public void PlayAnimation( Gift gift ) {
        // A zero vector at either end is treated as a missing position, and each guard below
        // returns without playing anything.
        if ( Vector3.zero == gift.from || Vector3.zero == gift.to ) {
            return;
        }
        GiftSpineData gsd = ClientConfig.Instance.GetGiftSpineData( gift.GameType );
        if ( gsd == null ) {
            return;
        }
        GameObject spineGo = GetGiftSpineByID( gift.ItemID );
        if ( null == spineGo ) {
            return;
        }
        SkeletonAnimation spineComponet = spineGo.GetComponent<SkeletonAnimation>();
        if ( null == spineComponet ) {
            return;
        }
        // Tries the clip names idle, play, animation and 1 in that order, uses the first found,
        // and loops it on track 0.
        Spine.Animation animation = spineComponet.skeleton.data.FindAnimation( "idle" );
        if ( animation == null ) {
            animation = spineComponet.skeleton.data.FindAnimation( "play" ); ;
        }

        if ( animation == null ) {
            animation = spineComponet.skeleton.data.FindAnimation( "animation" ); ;
        }

        if ( animation == null ) {
            animation = spineComponet.skeleton.data.FindAnimation( "1" ); ;
        }

        if ( animation == null ) {
            return;
        }

        spineComponet.state.SetAnimation( 0, animation, true );
        spineGo.transform.localScale = new Vector3( gsd.scale, gsd.scale, gsd.scale );
        spineGo.transform.position = gift.from;
        // The shifted target is also what the coroutine later receives in gift, so any follow-up
        // effect appears at the offset point.
        gift.to += new Vector3( gsd.offset_x, gsd.offset_y, 0);
        // Travel time comes from the distance to the shifted target and the configured speed.
        float arriveTime = Utilities.GetRunTime( gift.from, gift.to, gsd.speed );
		AudioManager.Instance.PlayGameAudio( 10002014 );		
        TweenPosition.Begin( spineGo, arriveTime, gift.to );

        // Listed IDs remove the travelling spine on arrival and hand over to PlaySpecialSpine; all
        // others stay at the target for gsd.life_time more seconds.
        if ( CheckSpine( gift.ItemID ) ) {
            Game.Instance.StartCoroutine( WaitDestroyGiftSpine( spineGo, arriveTime, gift ) );
        } else {
            Game.Instance.StartCoroutine( WaitDestroyGiftSpine( spineGo, arriveTime, gsd.life_time ) );
        }
    }

    IEnumerator WaitDestroyGiftSpine( GameObject spine, float arriveTime, Gift gift ) {
        yield return new WaitForSeconds( arriveTime );
        // Unity's null check also catches a spine destroyed elsewhere during the wait, which skips
        // the follow-up effect.
        if ( null != spine ) {
            GameObject.Destroy( spine );
			PlaySpecialSpine( gift.ItemID, gift.to , gift.GameType );
        }
    }

    IEnumerator WaitDestroyGiftSpine( GameObject spine , float arriveTime, float lifeTime ) {
        yield return new WaitForSeconds( arriveTime );
        if ( null != spine ) {
            GameObject.Destroy( spine, lifeTime );
            // The audio is looked up by the instance's name, and -1 means no sound is configured.
            int audioID = ClientConfig.Instance.GetAudioID( spine.name );
            if ( audioID != -1 ) {
                AudioManager.Instance.PlayGameAudio( audioID );
            }
        }
    }

    public List<int> GetGiftList() {
        return mListGift;
    }

    public List<int> GetInteractionList() {
        return mListInteraction;
    }

    /// <summary>
    /// Reads the template attribute of each gift-flagged StoreItemPrototype and maps it through the
    /// shop module to an item prototype ID. The store value goes to mListGift if the bag accepts
    /// that item, otherwise to mListInteraction. Entries that are not StoreItemPrototype are
    /// skipped.
    /// </summary>
    void InitGiftAndInteractionList() {
        ShopItemModule moduleShopItem = ModuleManager.Instance.GetModule<ShopItemModule>();
        BackPackModule moduleBag = ModuleManager.Instance.GetModule<BackPackModule>();
        List<PrototypeData> DataList = PrototypeManager.GetInstance().GetDataListByType( "StoreItemPrototype" );
        for ( int i = 0; i < DataList.Count; i++ ) {
            StoreItemPrototype item = DataList[ i ] as StoreItemPrototype;
            if ( null == item ) {
                continue;
            }
            bool ISgift = item.GetPrototypeValue<bool>( ( ATTRIB_TYPE.TAttribType )ATTRIB_TYPE.ATTRIB_STORE_ITEM_IS_GIFT );
            if ( ISgift ) {
                int StoreItemID = item.GetPrototypeValue<int>( ( ATTRIB_TYPE.TAttribType )ATTRIB_TYPE.ATTRIB_STORE_ITEM_ITEM_TEMPLATE_ID );
                int itemID = moduleShopItem.GetItemPrototypeIDByStoreItemPrototypeID(StoreItemID);
                bool isBag = moduleBag.GetIsCanAddToBag( itemID );
                if ( isBag ) {
                    mListGift.Add( StoreItemID );
                } else {
                    mListInteraction.Add( StoreItemID);
                }
               
            }
        }
    }

    /// <summary>
    /// These six IDs are the ones PlayAnimation routes to PlaySpecialSpine after arrival.
    /// </summary>
    bool CheckSpine(int itemID) {
        if ( itemID == 5001001 || itemID == 5001002 || itemID == 5001004 || itemID == 5012001 || itemID == 5012003 || itemID == 5012004 ) {
            return true;
        }
        return false;
    }

	/// <summary>
	/// Spawns the effect configured for the item at the arrival point, plays its audio if one is
	/// configured, and scales it by game type. Lifetime defaults to 1 second, which covers 5001001,
	/// 5001002 and 5001004.
	/// </summary>
	void PlaySpecialSpine( int itemID, Vector3 to ,string GameType) {
        string spine = ClientConfig.Instance.GetEffectString( itemID );
        if ( string.IsNullOrEmpty( spine ) ) {
            return;
        }
        GameObject spinePrefab = (GameObject)ResourcesManager.Instance.GetResources( spine );
        if ( null == spinePrefab ) {
            return;
        }
        GameObject go = MonoBehaviour.Instantiate<GameObject>( spinePrefab );
        if ( null == go ) {
            return;
        }
        int audioID = ClientConfig.Instance.GetAudioID( go.name );
        if ( audioID != -1 ) {
            AudioManager.Instance.PlayGameAudio( audioID );
        }
		
		GiftSpineData gsd = ClientConfig.Instance.GetGiftSpineData( GameType );
        if ( gsd == null ) {
            return;
        }
        go.transform.localScale = new Vector3( gsd.scale, gsd.scale, gsd.scale );
        go.transform.position = to;
        float time = 1f;
        // Trace: 5012001 gets 7 seconds and 5012004 gets 20. 5012003 first takes 20 from the else
        // branch, then is overwritten to 2 and also schedules a second effect after those 2
        // seconds.
        if ( itemID == 5012003 || itemID == 5012004 || itemID == 5012001 ) {
            if ( itemID == 5012001  ) {
                time = 7f;
            }else {
                time = 20f;
            }
            
            if ( itemID == 5012003 ) {
                time = 2f;
                Game.Instance.StartCoroutine( WaitDestroyGiftSpine1( time, to , GameType) );
            }
        }
        GameObject.Destroy( go, time );
        // Clears the flag that CheckGiftQuaua sets when it takes a batch.
        isPlaying = false;
    }

	IEnumerator WaitDestroyGiftSpine1( float arriveTime, Vector3 to ,string GameType) {
        yield return new WaitForSeconds( arriveTime );

        // Continues only when the current scene is a MahJongGameScenes or a RunFastGameScene; any
        // other scene ends the coroutine.
        if (Game.Instance.CurScene == null) {
            yield break;
        }

        MahJong.MahJongGameScenes mGameScenes = Game.Instance.CurScene as MahJong.MahJongGameScenes;
        if (mGameScenes == null ) {
            RunFast.RunFastGameScene mRunScenes = Game.Instance.CurScene as RunFast.RunFastGameScene;
            if (mRunScenes == null) {
                yield break;
            }
        }

        // A fixed prefab is spawned at the same point, scaled by game type, and removed after 30
        // seconds.
        GameObject spinePrefab = (GameObject)ResourcesManager.Instance.GetResources( "Prefab/Spine/Item/dushen3" );
        if ( null == spinePrefab ) {
            yield break;
        }
        GameObject spine = MonoBehaviour.Instantiate<GameObject>( spinePrefab );
        if ( null == spine ) {
            yield break;
        }
        GiftSpineData GiftSpineData = ClientConfig.Instance.GetGiftSpineData( GameType );
        if ( GiftSpineData == null ) {
            yield break;
        }
        spine.transform.localScale = new Vector3( GiftSpineData.scale, GiftSpineData.scale, GiftSpineData.scale );
        spine.transform.position = to;
        GameObject.Destroy( spine, 30f );
        isPlaying = false;
    }
    void CheckGiftQuaua() {
        // A batch is taken only when nothing is playing, and setting isPlaying makes later calls
        // wait until an effect path clears it.
        if ( mGiftQueue.Count != 0 && !isPlaying ) {
            List<Gift> temp =  mGiftQueue.Dequeue(  );
            for ( int i = 0; i < temp.Count; i++ ) {
               
            }

            isPlaying = true;
        }
    }
}
