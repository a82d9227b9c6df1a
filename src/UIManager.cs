/*
 * Keeps a single registry of open windows keyed by type, turns each type into a prefab path,
 * queues load requests on a stack and instantiates them in a coroutine started on Game.Instance.
 * Closing goes through the window's own Release when it has a BaseUI component, and the registry
 * entry is dropped only once that component reports the Closing state. A separate list tracks
 * mutually exclusive windows, a per-type list tracks attached 3D models that are destroyed on
 * close, and one prompt box at a time is kept with OK and cancel callbacks that are cleared
 * whenever the box closes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 界面加载器
/// </summary>
public class UIManager
{
	#region 字段
	/// <summary>
	/// UI队列
	/// </summary>
	private Stack<UIData> paths;
	/// <summary>
	/// 所有UI信息
	/// </summary>
	private Dictionary<EnumUIType, GameObject> mAllUIDict;
	/// <summary>
	/// 通斥的ui集合
	/// </summary>
	private List<EnumUIType> mMutexUIList;
	/// <summary>
	/// 信息窗口
	/// </summary>
	private GameObject mMessageBoxObject;
	/// <summary>
	/// 信息窗口的点击事件
	/// </summary>
	private OnTouchButtonHandler mOKButtonFun;
	/// <summary>
	/// 信息窗口的点击事件
	/// </summary>
	private OnTouchButtonHandler mCancelButtonFun;
	/// <summary>
	/// 3D装备API
	/// </summary>
	private GameObject m3DViewObject;
	/// <summary>
	/// Fully transparent white (alpha 0) and fully opaque white (alpha 1), shared as static
	/// colours.
	/// </summary>
	public static Color m_rTouMing = new Color(1f, 1f, 1f, 0f);
	public static Color m_rZhengChang = new Color(1f, 1f, 1f, 1f);

	private Vector3 position = new Vector3(0.0f, -100.0f, -50.0f);
	private Quaternion rotation = new Quaternion(0.0f, 180.0f, 0.0f, 0.0f);
	private Vector3 scale = new Vector3(150.0f, 150.0f, 150.0f);
	private Color color = new Color(3, 3, 3, 3);

	/// <summary>
	/// 3D models created by Show3DViewList, grouped by the window type they belong to; CloseUI
	/// destroys and clears the list for its type but keeps the key.
	/// </summary>
	public Dictionary<EnumUIType, List<GameObject>> m_3DList = new Dictionary<EnumUIType, List<GameObject>>();
	#endregion
	#region 单例
	/// <summary>
	/// Created by the first GetInstance call and reused afterwards; the constructor is private, so
	/// GetInstance is the only way to get the manager.
	/// </summary>
	private static UIManager sManager = null;
	public static UIManager GetInstance()
	{
		if (sManager == null)
		{
			sManager = new UIManager();
		}
		return sManager;
	}

	private UIManager() 
	{
		mAllUIDict = new Dictionary<EnumUIType, GameObject>();
		mMutexUIList = new List<EnumUIType>();
		paths = new Stack<UIData>();
	}

	#endregion
	#region 方法
	#region 主摄像机状态
	/// <summary>
	/// 是否需要关闭摄像机
	/// </summary>
	public bool ShouldStopMainCamera()
	{
		// Returns true at the first registered window whose BaseUI is marked full-screen; null
		// entries and objects without BaseUI are skipped, so an empty registry gives false.
		bool result = false;
		foreach (var item in mAllUIDict)
		{
			if (item.Value == null)
			{
				continue;
			}
			var ui = item.Value.GetComponent<BaseUI>();
			if (ui == null)
			{
				continue;
			}
			if (ui.isFullScreen)
			{
				result = true;
				break;
			}
		}

		return result;
	}
	#endregion
	/// <summary>
	/// 根据枚举类型预加载UI
	/// </summary>
	public void Preload(params EnumUIType[] uiTypes)
	{
		// Each type is mapped to its prefab path; a type with no mapping gives an empty path,
		// which is passed on as is.
		for (int i = 0; i < uiTypes.Length; i = i + 1)
		{
			ResourcesManager.Instance.PreLoadResources(getPathFromType(uiTypes[i])); ;
		}
	}


	#region BaseUI

	/// <summary>
	/// 打开显示通斥UI
	/// </summary>
	/// <param name="uiType">UI类型.</param>
	public void OpenMutexUI(bool isCloseOthers, params EnumUIType[] uiTypes)
	{
		//打开UI时，先关闭所有已打开的通斥UI
		if (isCloseOthers)
		{
			// Closing first empties the mutex list, so every requested type below is opened and
			// recorded again.
			CloseMutexUI();
		}
		for (int i = 0; i < uiTypes.Length; i = i + 1)
		{
			// Null parameters make the loaded window call LoadData rather than SetUIWhenOpening.
			OpenMutexUI(uiTypes[i], null);
		}
	}

	public void OpenMutexUIFromParams(bool isCloseOthers, EnumUIType uiType, params object[] uiObjParams)
	{
		//打开UI时，先关闭所有已打开的通斥UI
		if (isCloseOthers)
		{
			CloseMutexUI();
		}

		OpenMutexUI(uiType, uiObjParams);
	}

	private void OpenMutexUI(EnumUIType uiType, object[] uiObjParams)
	{
		//字典，存储列表中没有的uiType，再打开不会导致重复打开
		if (!mMutexUIList.Contains(uiType))
		{
			OpenUI(false, new EnumUIType[] { uiType }, uiObjParams);
			mMutexUIList.Add(uiType);
		}
	}

	/// <summary>
	/// 关闭显示通斥UI
	/// </summary>
	public void CloseMutexUI()
	{
		// The list can be walked with foreach and cleared afterwards because CloseUI never changes
		// mMutexUIList.
		if (mMutexUIList.Count == 0)
		{
			return;
		}
		foreach (var item in mMutexUIList)
		{
			CloseUI(item);
		}	
		
		mMutexUIList.Clear();
	}

	/// <summary>
	/// 强化3D对象的处理
	/// </summary>
	public bool Show3DViewList(EnumUIType uiType, GameObject gui_binding, string mesh_name, Vector3 position, Quaternion rotation, Vector3 scale, Color color, string animationName, bool loop)
	{
		if (mesh_name == null)
		{
			return false;
		}
		// The prefab is looked up by name in the resource cache; a null name or a missing resource
		// returns false before anything is created.
		System.Object prefab = ResourcesManager.Instance.GetResources(mesh_name);

		if (null == prefab)
		{
			return false;
		}
		// NGUITools.AddChild parents the new instance under gui_binding, so the transform values
		// below are relative to that parent.
		GameObject gui = NGUITools.AddChild(gui_binding, prefab as GameObject);

		if (null == gui)
		{
			return false;
		}

		gui.transform.localPosition = position;
		gui.transform.localRotation = rotation;
		gui.transform.localScale = scale;

		Transform[] transforms = gui.GetComponentsInChildren<Transform>();
		if (transforms == null)
		{
			return false;
		}
		// Every transform in the hierarchy, the root included, is moved to layer 8 so child meshes
		// share the root's layer.
		for (int i = 0; i < transforms.Length; i++)
		{
			transforms[i].gameObject.layer = 8;
		}

		gui.layer = 8;

		UnityEngine.Renderer[] renderers = gui.GetComponentsInChildren<UnityEngine.Renderer>();
		if (renderers == null)
		{
			return false;
		}

		// Every material of every renderer gets the given colour on its _Color property; reading
		// Renderer.materials gives each renderer its own material instances, so the shared
		// material assets are not tinted.
		for (int i = 0; i < renderers.Length; i++)
		{ 
			for (int j = 0; j < renderers[i].materials.Length; j ++)
			{
				renderers[i].materials[j].SetColor("_Color", color);
			}
		}


		// Recording the model under uiType lets CloseUI destroy it when that window closes; the
		// list is created when the first model for a type arrives.
		if (m_3DList.ContainsKey(uiType))
		{
			m_3DList[uiType].Add(gui);
		}
		else
		{
			var models = new List<GameObject>();
			models.Add(gui);
			m_3DList.Add(uiType, models);
		}

		return true;
	}


	/// <summary>
	/// 关闭显示通斥UI
	/// </summary>
	public void CloseMutexUI(params EnumUIType[] uiTypes)
	{
		if (mMutexUIList.Count == 0)
		{
			return;
		}
		//需关闭的列表
		List<EnumUIType> closelist = new List<EnumUIType>();
		// Keeps the listed types and closes every other mutex window. isclose turns true on a
		// mismatch and false on the first match, so a listed type survives; with an empty uiTypes
		// the inner loop never runs and nothing is closed. Example: list [A, B, C] with uiTypes
		// (B) closes A and C.
		for (int i = 0; i < mMutexUIList.Count; i++)
		{
			bool isclose = false;
			for (int j = 0; j < uiTypes.Length; j++)
			{
				if (mMutexUIList[i] == uiTypes[j])
				{
					isclose = false;
					break;
				}
				else
				{
					isclose = true;
				}
			}
			if (isclose)
			{
				closelist.Add(mMutexUIList[i]);
			}
		}
		// Removal runs over closelist in a second pass, because removing from mMutexUIList while
		// indexing it in the loop above would shift and skip entries.
		foreach (var item in closelist)
		{
			CloseUI(item);
			mMutexUIList.Remove(item);
		}
	}

	/// <summary>
	/// 打开UI
	/// </summary>
	/// <param name="uiType"></param>
	public void OpenUI(params EnumUIType[] uiTypes)
	{
		// Every public open overload ends in the private OpenUI; its boolean chooses whether all
		// registered windows are closed first.
		OpenUI(false, uiTypes, null);
	}

	/// <summary>
	/// 打开UI
	/// </summary>
	/// <param name="uiType"></param>
	public void OpenUI(EnumUIType uiType, params object[] uiObjParams)
	{
		OpenUI(false, new EnumUIType[] { uiType }, uiObjParams);
	}

	/// <summary>
	/// 每次只能打开一个界面 关闭所有UI
	/// </summary>
	/// <param name="uiType"></param>
	public void OpenUICloseOthers(params EnumUIType[] uiTypes)
	{
		// Passing true makes the private OpenUI call CloseAllUI before queuing, which destroys
		// every registered window except UpdateGUI's object.
		OpenUI(true, uiTypes, null);
	}

	public void OpenUICloseOthers(EnumUIType uiType, params object[] uiObjParams)
	{
		OpenUI(true, new EnumUIType[] { uiType }, uiObjParams);
	}

	/// <summary>
	/// 开启UI
	/// </summary>
	/// <param name="data"></param>
	private void OpenUI(bool isCloseAll, EnumUIType[] uiTypes, object[] uiObjParams)
	{
		//关闭UI
		if (isCloseAll)
		{
			CloseAllUI();
		}

		string path = string.Empty;
		//只打开尚沌开启过的
		for (int i = 0; i < uiTypes.Length; i = i + 1)
		{
			// Types already in the registry are overwritten with none in the array itself so they
			// are not reloaded; when a caller passes an explicit array to the params overload,
			// that caller's array is changed, e.g. { A, B } with A open becomes { none, B }.
			EnumUIType uitype = uiTypes[i];
			if (mAllUIDict.ContainsKey(uitype))
			{
				uiTypes[i] = EnumUIType.none;
				continue;

			}
		}

		// Requests are pushed onto a stack, so the coroutine instantiates them in reverse order:
		// opening A and B creates B first. Every type in one call gets the same uiObjParams.
		foreach (EnumUIType uiType in uiTypes)
		{
			if (uiType != EnumUIType.none)
			{
				path = getPathFromType(uiType);
				paths.Push(new UIData(uiType, path, uiObjParams));
			}
		}

		// Unity runs a coroutine synchronously up to its first yield, and AyncCallback does all
		// its work before yielding, so the windows exist by the time the open notification below
		// is sent.
		Game.Instance.StartCoroutine(AyncCallback());
		// The open notification carries no payload and only the state key; the close notification
		// in CloseUI carries the closed type as well.
		Notification uiStateNotify = new Notification(UIMANAGE_OPENUIANDCLOSEUI_MSG, this, null);
		uiStateNotify["state"] = "open";
		uiStateNotify.Send();

	}

	/// <summary>
	/// Message name shared by the open and close notifications, which differ only in their state
	/// value.
	/// </summary>
	public static string UIMANAGE_OPENUIANDCLOSEUI_MSG = "UIMANAGE_OPENUIANDCLOSEUI_MSG";
	IEnumerator<int> AyncCallback()
	{
		// Drains every queued request in one pass: each popped path is loaded from the resource
		// cache, instantiated, set up either with the stored parameters or through LoadData, and
		// registered under its type. A path that loads no prefab drops its request without a log.
		UIData uiData = null;
		GameObject prefab = null;
		if (paths != null && paths.Count > 0)
		{
			do
			{
				uiData = paths.Pop();
				
				prefab = ResourcesManager.Instance.GetResources(uiData.Path) as GameObject;
				if (prefab != null)
				{
					GameObject uiObj = GameObject.Instantiate(prefab) as GameObject;
					BaseUI ui = uiObj.GetComponent<BaseUI>();
					if (ui != null)
					{
						if (uiData.UIObjParams != null && uiData.UIObjParams.Length > 0)
						{
							ui.SetUIWhenOpening(uiData.UIObjParams);
						}
						else
						{
							ui.LoadData();
						}
					}

					// The object is registered even when it has no BaseUI, in which case CloseUI
					// destroys it directly.
					mAllUIDict.Add(uiData.UIType, uiObj);

				}
			} while (paths.Count > 0);

			// After the queue is empty, a registered full-screen window sets the main camera's
			// cullingMask to 0, so that camera renders no layers.
			Camera mainCamera = Camera.main;
			if (mainCamera != null && ShouldStopMainCamera())
			{
				mainCamera.cullingMask = 0;
			}
		}
		yield return 0;
	}

	/// <summary>
	/// 根据ui type 获取路径
	/// </summary>
	/// <returns>The path from type.</returns>
	/// <param name="uiType">UI type.</param>
	private string getPathFromType(EnumUIType uiType)
	{
		string path = string.Empty;
		// Maps each window type to the prefab path given to ResourcesManager; types without a
		// case, none among them, fall to default and return an empty string. PrivateShowDownGUI
		// and LongCardPrivateShowDownGUI resolve to the same prefab.
		switch (uiType)
		{
			case EnumUIType.UpdateGUI:
				path = "Prefab/Login/UpdateGUI";
				break;
			case EnumUIType.MahJongGameGUI:
				path = "Prefab/GUI/MahJong/MahJongGameGUI";
				break;
			case EnumUIType.MahJongPrivateGameGUI:
				path = "Prefab/GUI/MahJong/MahJongPrivateGameGUI";
				break;
			case EnumUIType.StoreGUI:
				path = "Prefab/CasinoUI/StoreGUI";
				break;
			case EnumUIType.WriteMailGUI:
				path = "Prefab/CasinoUI/WriteMailGUI";
				break;
			case EnumUIType.DebugGUI:
				path = "Prefab/GUI/Debug/DebugGUI";
				break;
			case EnumUIType.StatisticalInformationGUI:
				path = "Prefab/CasinoUI/StatisticalInformationGUI";
				break;
			case EnumUIType.AchievementDetailGUI:
				path = "Prefab/CasinoUI/AchievementDetailGUI";
				break;
			case EnumUIType.AchievementUITip:
				path = "Prefab/GUI/Activity/AchievementUITip";
				break;
			case EnumUIType.FriendInviteNotify:
				path = "Prefab/CasinoUI/FriendInviteNotify";
				break;
			case EnumUIType.PlayerGUI:
				path = "Prefab/GUI/Player/PlayerGUI";
				break;
			case EnumUIType.SaveMoneyInSafeGUI:
				path = "Prefab/GUI/Player/SaveMoneyInSafeGUI";
				break;
			case EnumUIType.TakeMoneyInSafeGUI:
				path = "Prefab/GUI/Player/TakeMoneyInSafeGUI";
				break;
			case EnumUIType.ChangeSafePasswordGUI:
				path = "Prefab/GUI/Player/ChangeSafePasswordGUI";
				break;
			case EnumUIType.ShopGUI:
				path = "Prefab/GUI/Player/ShopGUI";
				break;
			case EnumUIType.FirstSetSafePasswordGUI:
				path = "Prefab/GUI/Player/FirstSetSafePasswordGUI";
				break;
			case EnumUIType.OtherPlayerGUI:
				path = "Prefab/GUI/OtherPlayer/OtherPlayerGUI";
				break;
			case EnumUIType.OtherPlayerGUI_1:
				path = "Prefab/GUI/OtherPlayer/OtherPlayerGUI_1";
				break;
			case EnumUIType.OtherPlayerGUI_2:
				path = "Prefab/GUI/OtherPlayer/OtherPlayerGUI_2";
				break;
			case EnumUIType.OtherPlayerGUI_3:
				path = "Prefab/GUI/OtherPlayer/OtherPlayerGUI_3";
				break;
			case EnumUIType.OtherPlayerGUI_4:
				path = "Prefab/GUI/OtherPlayer/OtherPlayerGUI_4";
				break;
			case EnumUIType.ChangeNameGUI:
				path = "Prefab/GUI/Player/ChangeNameGUI";
				break;
			case EnumUIType.ChangeHeadGUI:
				path = "Prefab/GUI/Player/ChangeHeadGUI";
				break;
			case EnumUIType.BindingPhoneGUI:
				path = "Prefab/GUI/Player/BindingPhoneGUI";
				break;
			case EnumUIType.SellItemGUI:
				path = "Prefab/GUI/Player/SellItemGUI";
				break;
			case EnumUIType.SafeBoxGUI:
				path = "Prefab/GUI/SafeBox/SafeBoxGUI";
				break;
			case EnumUIType.ChangeSigNatureGUI:
				path = "Prefab/GUI/Player/ChangeSigNatureGUI";
				break;
			case EnumUIType.SettingGUI:
				path = "Prefab/GUI/Setting/SettingGUI";
				break;
			case EnumUIType.CallQQGUI:
				path = "Prefab/GUI/Setting/CallQQGUI";
				break;
			case EnumUIType.GameHelpGUI:
				path = "Prefab/GUI/Setting/GameHelpGUI";
				break;
			case EnumUIType.AboutUsGUI:
				path = "Prefab/GUI/Setting/AboutUsGUI";
				break;
			case EnumUIType.GameChatGUI:
				path = "Prefab/GUI/Chat/ChatChannelGUI";
				break;
			case EnumUIType.FriendGUI:
				path = "Prefab/GUI/Friend/FriendGUI";
				break;
			case EnumUIType.MailGUI:
				path = "Prefab/GUI/Mail/MailGUI";
				break;
			case EnumUIType.PaoMaDengGUI:
				path = "Prefab/GUI/PaoMaDeng/PaoMaDengGUI";
				break;
			case EnumUIType.LoginGUI:
				path = "Prefab/GUI/Login/LoginGUI";
				break;
			case EnumUIType.RegisterGUI:
				path = "Prefab/GUI/Login/RegisterGUI";
				break;
			case EnumUIType.SignInGUI:
				path = "Prefab/GUI/SignIn/SignInGUI";
				break;
			case EnumUIType.ActivityGUI:
				path = "Prefab/GUI/Activity/ActivityGUI";
				break;
			case EnumUIType.RankGUI:
				path = "Prefab/GUI/Rank/RankGUI";
				break;
			case EnumUIType.ChatGUI:
				path = "Prefab/GUI/Chat/ChatGUI";
				break;
			case EnumUIType.CDKGUI:
				path = "Prefab/GUI/CDK/CDKGUI";
				break;
			case EnumUIType.GMGUI:
				path = "Prefab/GM/GMGUI";
				break;
			case EnumUIType.ShopPayGUI:
				path = "Prefab/GUI/Shop/ShopPayGUI";
				break;
			case EnumUIType.ShowDownGUI:
				path = "Prefab/GUI/MahJong/ShowDownGUI";
				break;
			case EnumUIType.FriendExpand:
				path = "Prefab/GUI/Friend/FriendExpand";
				break;
			case EnumUIType.ShopBuyGUI:
				path = "Prefab/GUI/Shop/ShopBuyGUI";
				break;
			case EnumUIType.ShopBuyVIPGUI:
				path = "Prefab/GUI/Shop/ShopBuyVIPGUI";
				break;
			case EnumUIType.HelloGUI:
				path = "Prefab/GUI/Hello/HelloGUI";
				break;
			case EnumUIType.ShareGameOverGUI:
				path = "Prefab/GUI/Share/ShareGameOverGUI";
				break;
			case EnumUIType.ShopBuyPropertyGUI:
				path = "Prefab/GUI/Shop/ShopBuyPropertyGUI";
				break;
			case EnumUIType.TaskGUI:
				path = "Prefab/GUI/MissionAndAchieve/MissionAndAchieveGUI";
				break;
			case EnumUIType.ShareGUI:
				path = "Prefab/GUI/Share/ShareGUI";
				break;
			case EnumUIType.RoomMissionGUI:
				path = "Prefab/GUI/MissionAndAchieve/RoomMissionGUI";
				break;
			case EnumUIType.BlackJackGameUI:
				path = "Prefab/BlackJack/BlackJackGameUI";
				break;
			case EnumUIType.SendGiftGUI:
				path = "Prefab/GUI/Item/SendGiftGUI";
				break;
			case EnumUIType.NoticeGUI:
				path = "Prefab/GUI/Notice/NoticeGUI";
				break;
			case EnumUIType.ChangePasswordGUI:
				path = "Prefab/GUI/ChangePassword/ChangePasswordGUI";
				break;
			case EnumUIType.FirstChongGUI:
				path = "Prefab/GUI/FirstChong/FirstChongGUI";
				break;
			case EnumUIType.MahJongFlowerCardGUI:
				path = "Prefab/GUI/MahJong/MahJongFowerCardGUI";
				break;
			case EnumUIType.ChrysanthemumGUI:
				path = "Prefab/Common/ChrysanthemumGUI";
				break;
			case EnumUIType.HintGUI:
				path = "Prefab/GUI/MahJong/HintGUI";
				break;
			case EnumUIType.MahJongRuleGUI:
				path = "Prefab/GUI/MahJong/MahJongRuleGUI";
				break;
			case EnumUIType.RoomeChallengeMissionGUI:
				path = "Prefab/GUI/MahJong/RoomChallengeMissionGUI";
				break;
			case EnumUIType.CreateMahJongPrivateRoomGUI:
				path = "Prefab/GUI/MahJong/CreateMahJongPrivateRoomGUI";
				break;
			case EnumUIType.JoinPrivateRoomGUI:
				path = "Prefab/GUI/PrivateRoom/JoinPrivateRoomGUI";
				break;
			case EnumUIType.RemindGUI:
				path = "Prefab/GUI/MahJong/RemindGUI";
				break;
			case EnumUIType.DissolveRoomGUI:
				path = "Prefab/GUI/MahJong/DissolveRoomGUI";
				break;
			case EnumUIType.PrivateShowDownGUI:
				path = "Prefab/GUI/LongCard/LongCardPrivateShowDownGUI";
				break;
			case EnumUIType.PrivateRoomRecordGUI:
				path = "Prefab/GUI/MahJong/PrivateRoomRecordGUI";
				break;
			case EnumUIType.WechatRoomCardGUI:
				path = "Prefab/GUI/MahJong/WechatRoomCardGUI";
				break;
			case EnumUIType.HallRecordGUI:
				path = "Prefab/GUI/HallRecord/HallRecordGUI";
				break;
			case EnumUIType.MahJongMengCardGUI:
				path = "Prefab/GUI/MahJong/MahJongMengCardGUI";
				break;
			case EnumUIType.MahJongDetailGUI:
				path = "Prefab/GUI/MahJong/MahJongDetailGUI";
				break;
			case EnumUIType.BuyRoomCardGUI:
				path = "Prefab/GUI/BuyRoomCard/BuyRoomCardGUI";
				break;
			case EnumUIType.CathecticGUI:
				path = "Prefab/GUI/Cathectic/CathecticGUI";
				break;
			case EnumUIType.RunFastGameGUI:
				path = "Prefab/GUI/RunFast/RunFastGameGUI";
				break;
			case EnumUIType.RunFastRemindGUI:
				path = "Prefab/GUI/RunFast/RunFastRemindGUI";
				break;
			case EnumUIType.RunFastShowDownGUI:
				path = "Prefab/GUI/RunFast/RunFastShowDownGUI";
				break;
			case EnumUIType.RunFastPrivateShowDownGUI:
				path = "Prefab/GUI/RunFast/RunFastPrivateShowDownGUI";
				break;
			case EnumUIType.RunFastRuleGUI:
				path = "Prefab/GUI/RunFast/RunFastRuleGUI";
				break;
			case EnumUIType.RunFastPrivateRoomRecordGUI:
				path = "Prefab/GUI/RunFast/RunFastPrivateRoomRecordGUI";
				break;
			case EnumUIType.RunFastDissolveRoomGUI:
				path = "Prefab/GUI/RunFast/RunFastDissolveRoomGUI";
				break;
			case EnumUIType.RunFastOtherPlayerGUI:
				path = "Prefab/GUI/RunFast/RunFastOtherPlayerGUI";
				break;
			case EnumUIType.HallInviteGUI:
				path = "Prefab/GUI/Invite/InviteGUI";
				break;
			case EnumUIType.HallStatistics:
				path = "Prefab/GUI/HallRecord/HallStatistics";
				break;
			case EnumUIType.MahJongGameRecordGUI:
				path = "Prefab/GUI/MahJong/MahJongPrivateRecordGUI";
				break;
			case EnumUIType.HallRecordNodeGUI:
				path = "Prefab/GUI/HallRecord/HallRecordNodeGUI";
				break;
			case EnumUIType.LongCardPrivateGameGUI:
				path = "Prefab/GUI/LongCard/LongCardPrivateGameGUI";
				break;
			case EnumUIType.LongCardShowDownGUI:
				path = "Prefab/GUI/LongCard/LongCardShowDownGUI";
				break;
			case EnumUIType.LongCardPrivateShowDownGUI:
				path = "Prefab/GUI/LongCard/LongCardPrivateShowDownGUI";
				break;
			case EnumUIType.LongCardRemindGUI:
				path = "Prefab/GUI/LongCard/LongCardRemindGUI";
				break;
			case EnumUIType.LongCardDissolveRoomGUI:
				path = "Prefab/GUI/LongCard/LongCardDissolveRoomGUI";
				break;
			default:
				path = string.Empty;
				break;

		}
		return path;
	}
	/// <summary>
	/// 关闭UI
	/// </summary>
	/// <param name="uiType">UI类型</param>
	public void CloseUI(EnumUIType uiType)
	{
		//获得uiType的UI数据
		GameObject uiObj = null;
		// A type that is not registered, or is registered with a null object, returns at once
		// without a close notification or audio.
		if (!mAllUIDict.TryGetValue(uiType, out uiObj))
		{
			return;
		}

		//获得UI的GameObject
		if (null == uiObj)
		{
			return;
		}

		//delete  models
		if (m_3DList.ContainsKey(uiType))
		{ 			
			// Models attached through Show3DViewList are destroyed first; the list is cleared but
			// its key stays, so a later Show3DViewList for this type appends to the same list.
			for (int i = 0; i < m_3DList[uiType].Count; i++)
			{
				GameObject go = m_3DList[uiType][i];
				if (null != go)
				{
					UnityEngine.Object.Destroy(go);
				}
			}

			m_3DList[uiType].Clear();
		}

		BaseUI baseUIComponent = uiObj.GetComponent<BaseUI>();
		if (baseUIComponent != null)
		{
			// With a BaseUI the entry is not removed here: CloseHandler is subscribed before
			// Release so it removes the entry when the component reports Closing, and IsOPenState
			// stays true until then.
			baseUIComponent.StateChanged += CloseHandler;
			baseUIComponent.Release();
		}
		else
		{
			// Without BaseUI there is no state to wait for, so the entry is removed and the object
			// destroyed at once.
			mAllUIDict.Remove(uiType);
			GameObject.Destroy(uiObj);
		}

		// The closed type travels as the payload, whichever branch above ran.
		Notification uiStateNotify = new Notification(UIMANAGE_OPENUIANDCLOSEUI_MSG, this, uiType);
		uiStateNotify["state"] = "close";
		uiStateNotify.Send();
		// Types whose numeric value is above 1000 close without audio; all others play game audio
		// through AudioManager.
		if  ((int)uiType > 1000)
			return;
		AudioManager.Instance.PlayGameAudio(10002021);
		
	}
	/// <summary>
	/// 关闭回调
	/// </summary>
	void CloseHandler(object sender, EnumObjectState newState, EnumObjectState oldState)
	{
		// Only the Closing transition acts; other state changes leave the subscription in place.
		// The handler unsubscribes itself so each Release removes the entry once, and it removes
		// by the type the component reports, not the one CloseUI was called with.
		if (newState == EnumObjectState.Closing)
		{
			BaseUI ui = sender as BaseUI;
			mAllUIDict.Remove(ui.GetUIType());
			ui.StateChanged -= CloseHandler;
		}
	}

	/// <summary>
	/// 关闭所有UI
	/// </summary> 
	public void CloseAllUI()
	{
		// Destroys every registered object except UpdateGUI's, then clears the whole registry, the
		// UpdateGUI entry included, so that object stays alive but is no longer tracked; the mutex
		// list is cleared afterwards.
		foreach (KeyValuePair<EnumUIType, GameObject> item in mAllUIDict)
		{

			if (item.Key == EnumUIType.UpdateGUI) continue;
			GameObject.Destroy(item.Value);
		}
		mAllUIDict.Clear();

		foreach (EnumUIType item in mMutexUIList)
		{
			CloseUI(item);
		}
		mMutexUIList.Clear();

	}


	/// <summary>
	/// 关闭所有除开UpdateGUI以外的UI
	/// </summary>
	public void CloseGameUI()
	{
		// Unlike CloseAllUI, this keeps the UpdateGUI entry registered; keys are collected first
		// because a Dictionary cannot be changed while it is being enumerated. The mutex list is
		// left as it is.
		List<EnumUIType> uiList = new List<EnumUIType>();
		foreach (KeyValuePair<EnumUIType, GameObject> item in mAllUIDict)
		{

			if (item.Key == EnumUIType.UpdateGUI) continue;
			GameObject.Destroy(item.Value);
			uiList.Add(item.Key);
		}

		for (int i = 0; i < uiList.Count; i++)
		{
			mAllUIDict.Remove(uiList[i]);
		}
	}

	/// <summary>
	/// 判断UI是否打开
	/// </summary>
	/// <returns><c>true</c>, if operen was ised, <c>false</c> otherwise.</returns>
	/// <param name="uiType">UI类型</param>
	public bool IsOPenState(EnumUIType uiType)
	{
		// Open means a registry entry exists; for a BaseUI window that holds from loading until
		// its Closing state, including while Release is running.
		return null != GetUIObject(uiType);
	}


	/// <summary>
	/// 判断UI是否关闭
	/// </summary>
	/// <returns><c>true</c>, if colsed was ised, <c>false</c> otherwise.</returns>
	/// <param name="uiType">UI类型</param>
	public bool IsCloseState(EnumUIType uiType)
	{
		return null == GetUIObject(uiType);
	}


	/// <summary>
	/// 根据类型查找UI对应的游戏物体
	/// </summary>
	/// <returns>The UI object.</returns>
	public GameObject GetUIObject(EnumUIType uiType)
	{
		GameObject uiObj = null;
		if (mAllUIDict.TryGetValue(uiType, out uiObj))
		{
			return uiObj;
		}

		return null;

	}

	/// <summary>
	/// 跟据UI类型查找UI的脚本
	/// </summary>
	/// <typeparam name="T">UI类型</typeparam>
	/// <param name="uiType">UI类型.</param>
	/// <returns>脚本</returns>
	public T GetUI<T>(EnumUIType uiType) where T : BaseUI
	{
		GameObject uiObj = GetUIObject(uiType);
		if (uiObj == null)
		{
			return null;
		}
		// Null comes back either when the type is not registered or when the object has no
		// component of type T.
		return uiObj.GetComponent<T>();
	}

	#endregion


	#region 信息框

	/// <summary>
	/// 打开飘字
	/// </summary>
	public void OpenMessageTips(string str)
	{
		// Sends a board_message notification with the text as payload instead of creating a
		// window.
		Notification notify = new Notification("board_message", this, str);
		notify.Send(false); 
	}

	public void OpenMessageBox(string str)
	{
		OpenMessageBox(EnumMessageBoxType.singleButton, str);
    }

    public void OpenDoubleMessageBox(string str)
    {
        OpenMessageBox(EnumMessageBoxType.doubleButton, str);
    }

    public void OpenDoubleMessageBox(string str, bool isRepeat)
    {
        OpenMessageBox(EnumMessageBoxType.doubleButton, str, isRepeat);
    }

    public void OpenMessageBox(EnumMessageBoxType type, string str)
	{
		OpenMessageBox(type);
		// The private overload has just created mMessageBoxObject, so the MessageBox component on
		// the new instance gets the text.
		mMessageBoxObject.GetComponent<MessageBox>().SetText(str);
	}

	public void OpenMessageBox(EnumMessageBoxType type, string str,bool isRepeat)
	{
		OpenMessageBox(type, isRepeat);
		mMessageBoxObject.GetComponent<MessageBox>().SetText(str);
	}

	/// <summary>
	/// 设置确定按钮触发的事件
	/// </summary>
	/// <param name="handler">OnTouchBatton event.</param>
	public void SetOKButtonFun(OnTouchButtonHandler handler)
	{
		// Handlers can be added only while a box exists, so call this after OpenMessageBox;
		// repeated calls add more handlers, which all run on a click, and CloseMessageBox drops
		// them all.
		if (mMessageBoxObject == null)
		{
			return;
		}
		mOKButtonFun += handler;
	}
	/// <summary>
	/// 设置取消按钮触发的事件
	/// </summary>
	/// <param name="handler">OnTouchBatton event.</param>
	public void SetCancelButtonFun(OnTouchButtonHandler handler)
	{
		if (mMessageBoxObject == null)
		{
			return;
		}
		mCancelButtonFun += handler;

	}
	/// <summary>
	/// 打开信息窗口
	/// </summary> 
	private void OpenMessageBox(EnumMessageBoxType type)
	{
		// Closing any existing box first also discards its callbacks, so at most one prompt exists
		// at a time and each new box starts without custom callbacks. Its buttons are wired to
		// this class's handlers, which forward to callbacks added later through SetOKButtonFun and
		// SetCancelButtonFun.
		CloseConnectingUI();

		CloseMessageBox();
		//创建信息窗口
		mMessageBoxObject = GameObject.Instantiate(ResourcesManager.Instance.GetResources("Prefab/UI/PromptUI") as GameObject) as GameObject;
		MessageBox boardMessage = mMessageBoxObject.GetComponent<MessageBox>();
		boardMessage.SetUI(type);
		//添加默认事件
		boardMessage.SetOKButtonFun(OnClickOKButton);
		boardMessage.SetCancelButtonFun(OnClickCancelButton);
	}

	private void OpenMessageBox(EnumMessageBoxType type,bool isRepeat)
	{
		CloseConnectingUI();
		CloseMessageBox();
		//创建信息窗口
		mMessageBoxObject = GameObject.Instantiate(ResourcesManager.Instance.GetResources("Prefab/UI/PromptUI") as GameObject) as GameObject;
		MessageBox boardMessage = mMessageBoxObject.GetComponent<MessageBox>();
		boardMessage.SetUI(type);
		//添加默认事件
		if(isRepeat)
		{
			// The repeat handler runs the OK callbacks without closing the box, so OK can be
			// pressed again; cancel still closes it.
			boardMessage.SetOKButtonFun(OnClickOKButtonRepeat);
		}
		else
		{
			boardMessage.SetOKButtonFun(OnClickOKButton);
		}
		boardMessage.SetCancelButtonFun(OnClickCancelButton);
	}
	/// <summary>
	/// 关闭信息窗口
	/// </summary>
	public void CloseMessageBox()
	{
		if (mMessageBoxObject == null)
		{
			return;
		}
		if (mOKButtonFun != null)
		{
			// Subtracting a delegate from itself leaves null, which removes every handler added
			// for the current box.
			mOKButtonFun -= mOKButtonFun;
		}
		if (mCancelButtonFun != null)
		{
			mCancelButtonFun -= mCancelButtonFun;
		}
		GameObject.Destroy(mMessageBoxObject);
		// Clearing the reference marks that no box is open, which SetOKButtonFun and
		// SetCancelButtonFun check before adding handlers.
		mMessageBoxObject = null;
    }
    /// <summary>
    /// 点击确定按钮
    /// </summary> 
    private void OnClickOKButton(ButtonScript obj, object args, int param1, int param2)
	{
		if (mOKButtonFun != null)
		{
			// The callbacks get the clicked button and args, and always zero for both integer
			// parameters; the box closes after they run, which also clears them.
			mOKButtonFun(obj, args, 0, 0);
		}
		CloseMessageBox();
	}
	/// <summary>
	/// 点击取消按钮
	/// </summary>
	/// <param name="obj">Object.</param>
	private void OnClickCancelButton(ButtonScript obj, object args, int param1, int param2)
	{
		if (mCancelButtonFun != null)
		{
			mCancelButtonFun(obj, args, 0, 0);
		}
		CloseMessageBox();
    }
    /// <summary>
    /// 点击确定按钮
    /// </summary> 
    private void OnClickOKButtonRepeat(ButtonScript obj, object args, int param1, int param2)
    {
        if (mOKButtonFun != null)
        {
            mOKButtonFun(obj, args, 0, 0);
        }
    }
	#endregion

	#region 按钮事件
	/// <summary>
	/// 设置按钮响应函数
	/// </summary>
	/// <param name="button"></param>
	/// <param name="buttonEvent"></param>
	/// <param name="handler"></param> 
	public static void SetButtonEventHandler(GameObject button, EnumButtonEvent buttonEvent, OnTouchButtonHandler handler, int param1 = 0, int param2 = 0)
	{
		// A ButtonScript is added when the object has none, so handlers can be attached to any
		// GameObject; the two remove helpers below also add one before removing.
		ButtonScript script = button.GetComponent<ButtonScript>();
		if (script == null)
		{
			script = button.gameObject.AddComponent<ButtonScript>();
		}
		script.SetButtonScriptHandler(buttonEvent, handler, param1, param2);
	}
	/// <summary>
	/// 移除按钮响应函数
	/// </summary>
	/// <param name="button"></param>
	/// <param name="buttonEvent"></param> 
	public static void RemoveButtonEventHandler(GameObject button, EnumButtonEvent buttonEvent)
	{
		ButtonScript script = button.GetComponent<ButtonScript>();
		if (script == null)
		{
			script = button.gameObject.AddComponent<ButtonScript>();
		}
		script.RemoveButtonScriptHandler(buttonEvent);
	}

	/// <summary>
	/// 移除按钮所有响应函数
	/// </summary>
	/// <param name="Bbutton">B button.</param>
	public static void RemoveButtonAllEventHandler(GameObject button)
	{
		ButtonScript script = button.GetComponent<ButtonScript>();
		if (script == null)
		{
			script = button.gameObject.AddComponent<ButtonScript>();
		}
		script.RemoveButtonScriptAllHandler();
	}
	#endregion

	#region 菊花处理
	/// <summary>
	/// 连接服务器UI
	/// </summary>
	public void OpenConnectingUI()
	{
		// Only the prompt box and its callbacks are closed here.
		CloseMessageBox();
    }
    /// <summary>
    /// 关闭连接服务器UI
    /// </summary> 
    public void CloseConnectingUI()
    {
    }
	#endregion


	#endregion


}

/// <summary>
/// 自定义数据结构
/// </summary>
class UIData
{
	/// <summary>
	/// One queued open request: the type to register under, the prefab path to load, and the
	/// parameters for SetUIWhenOpening; null or empty parameters select LoadData instead.
	/// </summary>
	public UIData(EnumUIType type, string path, object[] uiObjParams)
	{
		this.UIType = type;
		this.Path = path;
		this.UIObjParams = uiObjParams;
	}

	public EnumUIType UIType { get; set; }

	public string Path { get; set; }

	public object[] UIObjParams { get; set; }
}
