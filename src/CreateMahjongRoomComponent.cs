/*
 * Drives the room-creation options for a MahJong private room, storing each choice in the shared
 * PrivateRoomModule on which CreateRoom is finally called. OnLoad must run first: it wires every
 * button, looks up the modules, resets the module data and builds one JushuCell per MJ_15 cost
 * entry. The flower-limit and meng-count toggles act as two radio groups held consistent by helper
 * methods. The pay-mode sprites switch AAPay and relabel every cell's cost.
 */
using UnityEngine;
using System.Collections.Generic;
using SolnoVia;

public class CreateMahjongRoomComponent : MonoBehaviour
{
        /// <summary>
        /// Template cloned under mInningGrid for each cost entry; a clone must carry a JushuCell to
        /// be tracked.
        /// </summary>
        public GameObject mSpriteInningNumberObj;
        public UIButton mButtonCreateRoom;
        public UIButton mButtonClose;
        public UIButton mButtonHelp;
        public ButtonScript mBackgroundCloseUI;
        public UIGrid mInningGrid;
        public UIToggle mToggleHaoHuaQing;
        public UIToggle mToggleChaoHaoHuaQing;
        public UIToggle mToggleWuXianZhi;
        public UIToggle mToggleLiangMeng;
        public UIToggle mToggleSiMeng;
        public UIToggle mToggleLingMeng;
        public UIToggle mToggleCathen;
        public UILabel mLabelJiaMeng;
        public UILabel mLabelPrompt;
        public GameObject mCangZhouObj;
        public GameObject mRenQiuObj;
        public GameObject ObjMeng;
        public GameObject ObjFengDing;
        public GameObject ObjDianPao;
        /// <summary>
        /// Cells built by InitCreateRoomGUI in cost-list order; RefreshCellGUI relabels them when
        /// the pay mode changes.
        /// </summary>
        private List<JushuCell> mCreateInningCellGUI = new List<JushuCell>();

        private PrivateRoomModule mPrivateRoomModule;
        private SettingModule mSettingModule;
        private NoticeModule mNoticeModule;

        public UISprite mSpriteSelfPay;
        public UISprite mSpriteAAPay;
        public UILabel mLabelRoomCard;

        public void OnLoad()
        {
            // The handlers are bound before the module fields are set, which works because they
            // only run on later clicks.
            UIManager.SetButtonEventHandler(mButtonCreateRoom.gameObject, EnumButtonEvent.OnClick, EventCreateRoom, 0, 0);
            UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
            UIManager.SetButtonEventHandler(mBackgroundCloseUI.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
            UIManager.SetButtonEventHandler(mToggleHaoHuaQing.gameObject, EnumButtonEvent.OnClick, EventHaoHuaQing, 0, 0);
            UIManager.SetButtonEventHandler(mToggleChaoHaoHuaQing.gameObject, EnumButtonEvent.OnClick, EventChaoHaoHuaQing, 0, 0);
            UIManager.SetButtonEventHandler(mToggleWuXianZhi.gameObject, EnumButtonEvent.OnClick, EventWuXianZhi, 0, 0);
            UIManager.SetButtonEventHandler(mToggleLiangMeng.gameObject, EnumButtonEvent.OnClick, EventLiangMeng, 0, 0);
            UIManager.SetButtonEventHandler(mToggleSiMeng.gameObject, EnumButtonEvent.OnClick, EventSiMeng, 0, 0);
            UIManager.SetButtonEventHandler(mToggleLingMeng.gameObject, EnumButtonEvent.OnClick, EventLingMeng, 0, 0);
            UIManager.SetButtonEventHandler(mToggleCathen.gameObject, EnumButtonEvent.OnClick, EventCathen, 0, 0);
            UIManager.SetButtonEventHandler(mSpriteAAPay.gameObject, EnumButtonEvent.OnClick, EventAAPay, 0, 0);
            UIManager.SetButtonEventHandler(mSpriteSelfPay.gameObject, EnumButtonEvent.OnClick, EventSelfPay, 0, 0);
            UIManager.SetButtonEventHandler(mButtonHelp.gameObject, EnumButtonEvent.OnClick, EventHelp, 0, 0);

            mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            mSettingModule = ModuleManager.Instance.GetModule<SettingModule>();
            mNoticeModule = ModuleManager.Instance.GetModule<NoticeModule>();

            // ResetData runs before the grid is built, so the ConsumeID the cells are compared
            // with is whatever ResetData leaves.
            mPrivateRoomModule.ResetData();
            // 初始化界面
            InitCreateRoomGUI();
        }

        public void OnRelease()
        {
        }

        /// <summary>
        /// Preset for the CangZhou variant: it shows ObjDianPao, hides ObjFengDing and ObjMeng, and
        /// sets no flower limit, no ji-meng and catching on in the module. The two helper calls at
        /// the end only set visible toggle state and write nothing to the module.
        /// </summary>
        public void CangZhouInit()
        {
            // 沧州麻将界面需改变的东西
            ObjDianPao.gameObject.SetActive(true);
            ObjFengDing.gameObject.SetActive(false);
            ObjMeng.gameObject.SetActive(false);
            //默认值，无限制
            mPrivateRoomModule.ChangeFlowerNumber(0);
            //默认值，不加无
            mPrivateRoomModule.SpecialKind = TGameSpecialKind._GAME_SPECIAL_KIND_JIMENG_NONE;
            //默认开启抓鸟
            mPrivateRoomModule.IsCath = true;
            //默认高花清
            ShowAndHideOtherFengDing(mToggleHaoHuaQing);
            //默认两蒙
            ShowAndHideOtherMengShu(mToggleLiangMeng);
        }

        /// <summary>
        /// Radio behaviour for the flower-limit group: all three toggles are cleared, then the
        /// chosen one is set, so exactly one is on when the argument is one of the three.
        /// </summary>
        private void ShowAndHideOtherFengDing(UIToggle button)
        {
            mToggleHaoHuaQing.value = false;
            mToggleChaoHaoHuaQing.value = false;
            mToggleWuXianZhi.value = false;
            button.value = true;
        }

        /// <summary>
        /// The same radio behaviour for the meng-count group.
        /// </summary>
        private void ShowAndHideOtherMengShu(UIToggle button)
        {
            mToggleLiangMeng.value = false;
            mToggleSiMeng.value = false;
            mToggleLingMeng.value = false;
            button.value = true;
        }

        /// <summary>
        /// The other handlers have already written every option into the module, so this only asks
        /// it to create the room.
        /// </summary>
        private void EventCreateRoom(ButtonScript obj, System.Object args, int param1, int param2)
        {
            mPrivateRoomModule.CreateRoom();
        }

        private void EventHuier(ButtonScript obj, System.Object args, int param1, int param2)
        {

        }

        private void EventCloseUI(ButtonScript obj, System.Object args, int param1, int param2)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.CreateMahJongPrivateRoomGUI);
        }

        //选择局数按钮刷新
        private void EventSelectInningNumber(ButtonScript obj, System.Object args, int param1, int param2)
        {
            // param1 is the cost entry id bound to this cell in InitCreateRoomGUI.
            mPrivateRoomModule.ConsumeID = param1;
        }

        //选择好花清
        private void EventHaoHuaQing(ButtonScript obj, System.Object args, int param1, int param2)
        {
            //麻将的好花清是8花
            mPrivateRoomModule.ChangeFlowerNumber(8);
            ShowAndHideOtherFengDing(mToggleHaoHuaQing);
        }

        //选择超好花清
        private void EventChaoHaoHuaQing(ButtonScript obj, System.Object args, int param1, int param2)
        {
            //麻将的超好花清是16花
            mPrivateRoomModule.ChangeFlowerNumber(16);
            ShowAndHideOtherFengDing(mToggleChaoHaoHuaQing);
        }

        //选择无限制
        private void EventWuXianZhi(ButtonScript obj, System.Object args, int param1, int param2)
        {
            // A limit of 0 is the same value CangZhouInit uses for no flower limit.
            mPrivateRoomModule.ChangeFlowerNumber(0);
            ShowAndHideOtherFengDing(mToggleWuXianZhi);
        }

        //选择2蒙
        private void EventLiangMeng(ButtonScript obj, System.Object args, int param1, int param2)
        {
            mPrivateRoomModule.SpecialKind = TGameSpecialKind._GAME_SPECIAL_KIND_JIMENG_2MENG; //2蒙
            ShowAndHideOtherMengShu(mToggleLiangMeng);
        }

        //选择4蒙
        private void EventSiMeng(ButtonScript obj, System.Object args, int param1, int param2)
        {
            mPrivateRoomModule.SpecialKind = TGameSpecialKind._GAME_SPECIAL_KIND_JIMENG_4MENG; // 4蒙
            ShowAndHideOtherMengShu(mToggleSiMeng);
        }

        //选择零蒙
       private void EventLingMeng(ButtonScript obj, System.Object args, int param1, int param2)
        {
            mPrivateRoomModule.SpecialKind = TGameSpecialKind._GAME_SPECIAL_KIND_JIMENG_NONE; // 无蒙
            ShowAndHideOtherMengShu(mToggleLingMeng);
        }

        //是否抓鸟设置
        private void EventCathen(ButtonScript obj, System.Object args, int param1, int param2)
        {
            // Unlike the grouped toggles, this one is not forced to a value here; only the
            // module's SetCath call records the change.
            mPrivateRoomModule.SetCath();
        }

        private void EventAAPay(ButtonScript obj, System.Object args, int param1, int param2)
        {
            // Switching pay mode relabels every cell with its AA or full cost through
            // JushuCell.OnRefresh.
            mPrivateRoomModule.AAPay = true;
            RefreshCellGUI();
        }

        private void EventSelfPay(ButtonScript obj, System.Object args, int param1, int param2)
        {
            mPrivateRoomModule.AAPay = false;
            RefreshCellGUI();
        }

        private void EventHelp(ButtonScript obj, System.Object args, int param1, int param2)
        {
            UIManager.GetInstance().OpenUI(EnumUIType.MahJongRuleGUI);
        }


        /// <summary>
        /// Each cost entry yields a cell whose click handler carries the entry's id and item id as
        /// param1 and param2. The cell matching the module's current ConsumeID is switched on.
        /// </summary>
        public void InitCreateRoomGUI()
        {
            // 清空列表
            mCreateInningCellGUI.Clear();

            // 局数
            List<CreateRoomData> ConsumeList = GameCreateRoomCost.Instance.GetCreateRoomData("MJ_15");

            for (int i = 0; i < ConsumeList.Count; i++)
            {
                // A null clone or one without a JushuCell is skipped, so list positions need not
                // match ConsumeList positions.
                GameObject child = NGUITools.AddChild(mInningGrid.gameObject, mSpriteInningNumberObj.gameObject);

                if (null == child)
                {
                    continue;
                }

                JushuCell JushuCell = child.GetComponent<JushuCell>();
                if (null == JushuCell)
                {
                    continue;
                }


                mCreateInningCellGUI.Add(JushuCell);

                JushuCell.RefreshGUI(ConsumeList[i]);

                UIManager.SetButtonEventHandler(JushuCell.gameObject, EnumButtonEvent.OnClick, EventSelectInningNumber, ConsumeList[i].id, ConsumeList[i].item_id);

                if (ConsumeList[i].id == mPrivateRoomModule.ConsumeID)
                {
                    // The template must also carry a UIToggle, since the component is used without
                    // a null check.
                    JushuCell.GetComponent<UIToggle>().value = true;
                }
            }
            // Reposition lays out the newly added children after the loop, once rather than per
            // cell.
            mInningGrid.Reposition();
            // With no entries there is no item id to count, so the room-card label keeps its
            // previous text.
            if (ConsumeList.Count == 0)
            {
                return;
            }
            // The card count shown is for the first entry's item id; entries with item ids 7 and 9
            // would show the count of item 7.
            RefreshCardNumber(ConsumeList[0].item_id);
        }

        private void RefreshCellGUI()
        {
            // Guards calls made before InitCreateRoomGUI has built any cells.
            if (mCreateInningCellGUI.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < mCreateInningCellGUI.Count; ++i )
            {
                mCreateInningCellGUI[i].OnRefresh(mPrivateRoomModule.AAPay);
            }
        }

        private void RefreshCardNumber(int itemID)
        {
            // BackPackModule is looked up on each call rather than cached in a field.
            BackPackModule mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
            int iCardNum = mBackPackModule.GetItemCount(itemID);

            mLabelRoomCard.text = iCardNum.ToString();
        }
}
