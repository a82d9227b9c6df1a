// The start: does Unity's part for the program and no more. The scenes are engine data and are not
// written, so this puts into each scene that the program loads the objects carrying the program's own
// start scripts, and runs the engine stand-in's frame loop until the program quits.
using System;
using System.Security.Cryptography;
using UnityEngine;

public static class Player
{
    public static void Main(string[] args)
    {
        Start();
        EngineLoop.Run();
    }

    /// <summary>Loads the first scene. The signing key is a setting of this machine; one is made when none is set.</summary>
    public static void Start()
    {
        if (Environment.GetEnvironmentVariable("LONGCARD_RSA_KEY") == null)
        {
            using (RSA rsa = RSA.Create(1024))
            {
                Environment.SetEnvironmentVariable("LONGCARD_RSA_KEY", rsa.ToXmlString(true));
            }
        }
        Resources.Define("Prefab/MainGame", typeof(Game), typeof(WeChatLogin), typeof(GAMETimer.TimerManager), typeof(UnityCrash));
        // What the RunFast table's prefab fields hold: the card prefabs, the menu background, the
        // bottom seat the tools work on, the dissolve dialog's player cells, a room total's cell.
        Resources.Define("RFBaseSeats.mHandCardPrefab", typeof(RunFast.RFCardUIPanel), typeof(BoxCollider));
        Resources.Define("RFBaseSeats.mRiverPrefab", typeof(RunFast.RFCardUIPanel));
        Resources.Define("RFToolsList.mBackGround", typeof(BoxCollider));
        Resources.Define("RFToolsList.mButtonInvote", typeof(BoxCollider));
        Resources.Define("RFToolsList.mSeatsBottom");
        Resources.Define("RunFastDissolveRoomGUI.mDissList");
        Resources.Define("RunFastPrivateShowDownGUI.mCellGUIObj", typeof(RunFast.RunFastPrivateShowDownCellGUI));
        // What the LongCard table's prefabs hold: the screen, a choice button, menu, hand cards, showdown and dissolve rows.
        Resources.Define("Prefab/GUI/LongCard/LongCardPrivateGameGUI", typeof(LongCard.LongCardGameGUI), typeof(GameChatPanel), typeof(MahJong.ChatAnimationGUI));
        Resources.Define("Prefab/GUI/LongCard/LongCardChoiceCell", typeof(UISprite));
        Resources.Define("LongCardToolslist.mBackGround", typeof(BoxCollider));
        Resources.Define("LongCardToolslist.mDirectList");
        Resources.Define("LongCardSeats.mHandCardPrefab", typeof(LongCard.LongCardHandCardGUI), typeof(BoxCollider));
        // The table's screen holds its chat panel (chat button, press to speak) and voice animation too (above). The
        // bottom seat picks its hand cards by touch (nothing picked yet); a card, the drawn one too, has a collider.
        Resources.Define("LongCardGameGUI.mSeatsBottom", typeof(LongCardPickItem));
        Resources.Define("LongCardPickItem.mLastObj");
        Resources.Define("LongCardSeats.mAholdCard", typeof(BoxCollider));
        Resources.Define("LongCardShowDownGUI.mShowDonwRoleCell", typeof(LongCard.LongCardShowDownRoleCellGUI));
        Resources.Define("LongCardPrivateShowDownGUI.mCellGUIObj", typeof(LongCard.LongCardPrivateShowDownCellGUI));
        Resources.Define("LongCardDissolveRoomGUI.mDissList");
        // The flower panel (the prefab's name is spelled so) and its seat grids and flower card.
        Resources.Define("Prefab/GUI/MahJong/MahJongFowerCardGUI", typeof(LongCardFlowerCardGUI));
        Resources.Define("LongCardFlowerCardGUI.mBottomSeatsGrid");
        Resources.Define("LongCardFlowerCardGUI.mRightSeatsGrid");
        Resources.Define("LongCardFlowerCardGUI.mTopSeatsGrid");
        Resources.Define("LongCardFlowerCardGUI.mLeftSeatsGrid");
        Resources.Define("LongCardFlowerCardGUI.mFlowerCardObj", typeof(MahJongFlowerCardCell));
        // The create-room screen's round-count option prefab (one per GameCreateRoomCost row).
        Resources.Define("CreatLongCardRoomGUI.mSpriteInningNumberObj", typeof(JushuCell), typeof(UIToggle));
        Resources.Define("CreateRunFastPrivateRoomCompoment.mSpriteInningNumberObj", typeof(JushuCell), typeof(UIToggle));
        // The hall record screen's row prefab, and its hands screen's (a label: the hand's number).
        Resources.Define("HallRecordGUI.mRecordCellObj", typeof(HallRecordCellGUI));
        Resources.Define("HallRecordNodeGUI.mNodeCellObj", typeof(UILabel));
        // What the hall's screens hold: a label and a stamp per sign-in day (the seven rows of
        // SignInSevenProtoType), the join keypad's ten keys (key i is child i), the distance row's cell,
        // the marquee row's text border, the shop cell's label, the room challenge screen's script
        // (its class is spelled RoomeChallengeMissionGUI).
        Resources.Define("SignInGUI.mListLabelMoney", 7);
        Resources.Define("SignInGUI.mListSpriteIsGet", 7);
        Resources.Define("JoinPrivateRoomGUI.mNumberKeys", 10);
        Resources.Define("OtherPlayerGUI_3.mGPSItem", typeof(GPSItemCell));
        Resources.Define("PaoMaDengTextCell.mLabelContent", typeof(PaoMaDengTextBorder));
        Resources.Define("ShopGUI.mShopItem", typeof(UILabel));
        Resources.Define("Prefab/GUI/MahJong/RoomChallengeMissionGUI", typeof(RoomeChallengeMissionGUI));
        // The LongCard table's same-address reminder: a host group per seat, a row per player.
        Resources.Define("LongCardRemindGUI.mHostGUI", 3);
        Resources.Define("LongCardRemindGUI.mCellPrefab", typeof(LongCard.LongCardRemindGUICellGUI));
        // A gift button on another player's card (one per gift row of the store): its sprite is the gift's icon.
        Resources.Define("Prefab/GUI/OtherPlayer/ButtonInteractPropCell", typeof(UISprite));
        EngineLoop.LevelLoaded = LoadScene;
        LoadScene("GameStart");
    }

    static void LoadScene(string scene)
    {
        switch (scene)
        {
            case "GameStart":
                UnityEngine.Object.Instantiate(Resources.Load<GameObject>("GameStart"));
                break;
            case "BeginGame":
                GameObject update = new GameObject("UpdateGUI");
                GameObject slider = new GameObject("Slider");
                slider.AddComponent<UISlider>();
                slider.transform.SetParent(new GameObject("ShowCenter").transform);
                slider.transform.parent.SetParent(update.transform);
                new GameObject("text").AddComponent<UILabel>().transform.SetParent(slider.transform);
                update.AddComponent<JustControlUI>();
                update.AddComponent<MahJongApp.Update.Define.UpdateManager>();
                update.AddComponent<MahJongApp.UpdateShowUI>();
                new GameObject("ILRTManager").AddComponent<ILRTManager>();
                break;
            case "LobbyGUI":
                // The hall's camera carries the launch-parameter and picture functions.
                new GameObject("Main Camera").AddComponent<MainCameraFunction>();
                break;
        }
    }
}
