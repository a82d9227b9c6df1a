/*
 * Drives one card in a mahjong hand: it keeps the card value and slot index, switches face and
 * back sprites between dealing, in-hand and revealed looks, and moves the card between a lowered
 * and a raised local position. Hovering raises the card and points the river mask at it, hovering
 * again while it is raised sends it out through MahJongModule, and leaving lowers it and clears
 * the mask. Start caches both positions from the config offset, and RefreshPosition recomputes
 * them after the card is moved; without that call the targets stay at the old spot. A card value
 * of 0 marks an empty card.
 */
using SolnoVia;
using UnityEngine;
using MahJong;
using DG.Tweening;
using DG.Tweening.Core;

namespace MahJong
{
	public class HandCardGUI : MonoBehaviour
	{
		public UISprite mHandZMSprite;
		public UISprite mHandBMSprite;

		/// <summary>
		/// Card code used to look up the face sprite in MahJongCardConfig; 0 means no card (see
		/// InvalidCard).
		/// </summary>
		private uint mCardValue;
		private int mCardIndex;
		/// <summary>
		/// Up while a hover has raised the card, Down otherwise; InitHandCardData and MouserLeave
		/// set it back to Down.
		/// </summary>
		private EnumMahJongClick mMahJongClick;
		/// <summary>
		/// Cached in Start and RefreshPosition; the up position is the down position raised by
		/// send_move_up on y.
		/// </summary>
		private Vector3 mSelfPosition;
		private Vector3 mHandCardUpPosition;
		private Vector3 mHandCardDownPosition;

		private MahJongCommonData mMahJongCommonData;

		public uint CardValue
		{
			get { return mCardValue; }
		}

		public int CardIndex
		{
			get { return mCardIndex; }
		}

		private PlayerData mPlayerData;
		private MahJongGameScenes mGameScenes;

		/// <summary>
		/// Set by RefreshCardState; false means both sprites were faded to MinAlpha.
		/// </summary>
		private bool mShowState = true;

		public bool IsHandCardDown()
		{
			return mMahJongClick == EnumMahJongClick.Down ? true : false;
		}

		public bool IsHandCardUP()
		{
			return mMahJongClick == EnumMahJongClick.Up ? true : false;
		}

		public bool IsShowState()
		{
			return mShowState;
		}

		public Vector3 SelfPosition
		{
			get { return mSelfPosition; }
		}

		void Awake()
		{
	        // Loaded in Awake because Start reads send_move_up from it, and Unity runs this
	        // object's Awake before its Start.
	        mMahJongCommonData = MahJongConfig.Instance.GetMahJongCommonData();
		}

		void Start()
		{
			mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
			mGameScenes = (Game.Instance.CurScene as MahJongGameScenes);
			mSelfPosition = transform.localPosition;
			mHandCardDownPosition = transform.localPosition;
			// e.g. at local (100, -5, 0) with send_move_up 20, down is (100, -5, 0) and up is
			// (100, 15, 0).
			mHandCardUpPosition = transform.localPosition + new Vector3(0, mMahJongCommonData.send_move_up, 0);
	    }

	    //隐藏花牌正面
	    public void HideZMSprite()
	    {
	        mHandZMSprite.alpha = MahJongGlobal.MinAlpha;
	    }

	    //刷新花牌正面   和 背面  花牌成功
	    public void RefreshZMSprite(uint card)
	    {
			mCardValue = card;
			// Shows the in-hand back with the face fully opaque, and activates the face object if
			// it is hidden.
			mHandBMSprite.spriteName = "front_inhand_image_29";

	        mHandZMSprite.alpha = MahJongGlobal.MaxAlpha;

	        if (!mHandZMSprite.gameObject.activeSelf)
	        {
	            mHandZMSprite.gameObject.SetActive(true);
	        }

	        mHandZMSprite.spriteName = MahJongCardConfig.Instance.GetMahJongTexture(mCardValue);
	    }

	    //刷新花牌正面   和 背面  花牌成功
	    public void RefreshZMSprite()
	    {
	        mHandBMSprite.spriteName = "front_inhand_image_29";

	        mHandZMSprite.alpha = MahJongGlobal.MaxAlpha;

	        if (!mHandZMSprite.gameObject.activeSelf)
	        {
	            mHandZMSprite.gameObject.SetActive(true);
	        }

	        mHandZMSprite.spriteName = MahJongCardConfig.Instance.GetMahJongTexture(mCardValue);
	    }

	    //开局发牌时候的动画
	    public void RefreshBMSprite()
	    {
	        // Deal look: the back sprite shows, and the face object stays active but faded to
	        // MinAlpha.
	        mHandBMSprite.spriteName = "front_block_back_29";
	        mHandZMSprite.alpha = MahJongGlobal.MinAlpha;
	        if (!mHandZMSprite.gameObject.activeSelf)
	        {
	            mHandZMSprite.gameObject.SetActive(true);
	        }
	    }

	    //当自己发牌  刷新对应花牌现实状态
	    public void RefreshShowDownZMSprite(uint card)
	    {
	        mCardValue = card;

	        // Uses a different back sprite from RefreshZMSprite, with the same face lookup.
	        mHandBMSprite.spriteName = "front_block_image_29";

	        mHandZMSprite.alpha = MahJongGlobal.MaxAlpha;

	        if (!mHandZMSprite.gameObject.activeSelf)
	        {
	            mHandZMSprite.gameObject.SetActive(true);
	        }

	        mHandZMSprite.spriteName = MahJongCardConfig.Instance.GetMahJongTexture(mCardValue);
	    }

	    //初始化手牌数据
		public void InitHandCardData(int idx)
		{
			// Puts the card in the lowered state at the cached down position, so a card raised
			// before re-init does not stay up.
			mCardIndex = idx;
			mMahJongClick = EnumMahJongClick.Down;
			gameObject.transform.localPosition = mHandCardDownPosition;
	    }

	    //是否选中牌
	    public bool IsCorrect()
		{
			return gameObject.activeSelf;
		}

	    //员工发牌
		public void SendOutCard()
		{
	        // Sends only when the scene, module and acting player all exist and the acting user is
	        // the local player; if any check fails, the method returns without changing the card.
	        if (mGameScenes == null)
	        {
	            return;
	        }

			if (mGameScenes.CurrActionUser != mPlayerData.PID)
			{
				return;
			}

			MahJongModule module = ModuleManager.Instance.GetModule<MahJongModule>();
			if(module == null)
			{
				return;
			}

	        MahJongPlayer mGamePlayer = mGameScenes.GetRolePlayer(mGameScenes.CurrActionUser);
	        if (mGamePlayer == null)
	        {
	            return;
	        }

			// The module gets the card value, slot index and the acting player's hand count; the
			// river mask is then cleared by passing null.
			module.SendOutCard(mCardValue, mCardIndex, mGamePlayer.HandNum);
	        MahJongGameGUI mGameGUI = UIManager.GetInstance().GetUI<MahJongGameGUI>(EnumUIType.MahJongPrivateGameGUI);
	        if (null != mGameGUI)
	        {
	            mGameGUI.ShowRiverMask(null);
	        }
	    }

	    //无效牌
		public bool InvalidCard()
		{
			return mCardValue == 0;
		}

	    //重置牌数据
		public void ResetCardData()
		{
			mCardValue = 0;
	    }

	    //鼠标进入上移操作
		public void MouserEnter()
		{
			if (mGameScenes == null)
			{
				return;
			}

	        //投筛状态      跳过
	        if (isAlphaZero())
	        {
	            return;
	        }

			MahJongGameGUI mGameGUI = UIManager.GetInstance().GetUI<MahJongGameGUI>(EnumUIType.MahJongPrivateGameGUI);
			if(null == mGameGUI)
			{
				return;
			}

	        AudioManager.Instance.PlayGameAudio(10002010);

	        // Entering an already raised card sends it out; entering a lowered card only raises it
	        // and points the river mask at this card.
	        if (IsHandCardUP())
	        {
	            SendOutCard();
	        }
	        else
	        {
	            mMahJongClick = EnumMahJongClick.Up;
	            gameObject.transform.localPosition = mHandCardUpPosition;
	            mGameGUI.ShowRiverMask(this);
	        }
	    }

	    //鼠标出去下移操作
		public void MouserLeave()
		{
			// Only a raised card is lowered; leaving a Down card leaves the mask as it is.
			if(!IsHandCardUP())
			{
				return;
			}
			mMahJongClick = EnumMahJongClick.Down;
			gameObject.transform.localPosition = mHandCardDownPosition;

			MahJongGameGUI mGameGUI = UIManager.GetInstance().GetUI<MahJongGameGUI>(EnumUIType.MahJongPrivateGameGUI);
			if(null == mGameGUI)
			{
				return;
			}
			mGameGUI.ShowRiverMask(null);
		}

		/// <summary>
		/// For the card at AholdIndex the current y is kept; for any other index y is forced to 0,
		/// e.g. a card at (100, -5, 0) with send_move_up 20 gets down (100, 0, 0) and up (100, 20,
		/// 0).
		/// </summary>
		public void RefreshPosition()
		{
		   
	        //自己牌
			if(mCardIndex == MahJongGlobal.AholdIndex)
			{
				mSelfPosition = transform.localPosition;
				mHandCardDownPosition = transform.localPosition;
				mHandCardUpPosition = transform.localPosition + new Vector3(0, mMahJongCommonData.send_move_up, 0);
			}
			else
			{
	            mSelfPosition = new Vector3(transform.localPosition.x, 0, transform.localPosition.z);
				mHandCardDownPosition = new Vector3(transform.localPosition.x, 0, transform.localPosition.z);
				mHandCardUpPosition = new Vector3(transform.localPosition.x, mMahJongCommonData.send_move_up, transform.localPosition.z);
			}
	    }

	    //花牌位置还原
	    public void RecoverPosition()
		{
			// Keeps only x from the cached position; y and z become 0.
			transform.localPosition = new Vector3(SelfPosition.x, 0, 0);
	    }

	    //重置花牌为初始状态
	    public void ResetCardDownPositiong()
		{
			gameObject.transform.localPosition = mHandCardDownPosition;
		}

	    //设置花牌深度
		public void SetMaxDepth()
		{
			mHandBMSprite.depth = MahJongGlobal.MaxDepth;
			// The face is one depth above the back so it draws on top.
			mHandZMSprite.depth = MahJongGlobal.MaxDepth + 1;
		}

		//设置字体颜色深度
		public void SetSpriteColor(float value)
		{
	        // Tints both sprites grey by the same factor and sets their alpha component to 1.
	        mHandBMSprite.color = new Color(value, value, value, 1f);
	        mHandZMSprite.color = new Color(value, value, value, 1f);
		}

	    //刷新显示状态
		public void RefreshCardState(bool state)
		{
			mShowState = state;
			// The object is activated even when state is false, so a hidden card stays active but
			// transparent.
			if (!gameObject.activeSelf)
			{
				gameObject.SetActive (true);
			}

			float alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
			if (null != mHandBMSprite)
			{
				mHandBMSprite.alpha = alpha;
			}

			if (null != mHandZMSprite)
			{
				mHandZMSprite.alpha = alpha;
			}
	    }

		//表现花牌正面渐现动画
		public void PlayerAlphaAnimation()
		{
			if(null != mHandZMSprite)
			{
				// Starts the face at 0.4 alpha and tweens its color alpha to 1 over 0.65 seconds.
				mHandZMSprite.alpha = 0.4f;
				DOTween.ToAlpha(() => mHandZMSprite.color, x => mHandZMSprite.color = x, 1f, 0.65f);
			}
		}

	    //判断字体是否全透明
	    public bool isAlphaZero()
	    {
	        // A missing sprite counts as transparent; otherwise both alphas must be exactly 0, so
	        // one visible sprite makes this false.
	        if (null == mHandZMSprite || null == mHandBMSprite)
	        {
	            return true;
	        }

	        if (mHandZMSprite.alpha == 0 && mHandBMSprite.alpha == 0)
	        {
	            return true;
	        }

	        return false;
	    }
	}
}
