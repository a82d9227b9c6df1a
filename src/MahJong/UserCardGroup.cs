/*
 * Drives a selection panel for when a player has more than one way to claim a card. ShowCardState
 * lists the candidate cards from the current scene's CurrGangCardlist. ShowEatCardState lists the
 * three-card runs allowed by bits 1, 2 and 4 of a flag word. Clicking a group sends the chosen
 * operation through MahJongModule.SendUserOperate, while mGoBack only hides the panel. mCardGroup
 * and mCardArray are parallel arrays, holding one display cell and one click target per slot.
 */
using System;
using UnityEngine;
namespace MahJong
{
public class UserCardGroup : MonoBehaviour
{
	/// <summary>
	/// Display cells, matched by index with the click targets in mCardArray; their length caps how
	/// many options can be shown.
	/// </summary>
	public UserCardGroupCell[] mCardGroup = null;
	public UITexture[] mCardArray = null;
	
	public UISprite mGoBack = null;
	
	
	public void HideCardState()  //隐藏杠牌选择面板
	{
		this.gameObject.SetActive(false);
	}
	
	public void ShowCardState()  //显示杠牌选择面板
	{
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;
		}
		// With one candidate card or none there is nothing to choose, so the panel stays hidden.
		if ( Scenes.CurrGangCardlist.Count <= 1 )
		{
			return ;
		}
		this.gameObject.SetActive(true);
		
		UIManager.SetButtonEventHandler(mGoBack.gameObject,
			EnumButtonEvent.OnClick,GoBackEvent,0,0);
		
		// All cells are hidden first so that cells from an earlier, longer list don't stay
		// visible.
		for ( int i=0 ; i<mCardGroup.Length ; ++i )
		{
			mCardGroup[i].gameObject.SetActive(false);
		}
		
		for ( int i=0 ; i<Scenes.CurrGangCardlist.Count ; ++i )
		{
			// Candidates beyond the number of cells are dropped, and returning here also skips the
			// handler binding in the next loop.
			if ( i >= mCardGroup.Length )
			{
				return;
			}
			mCardGroup[i].gameObject.SetActive(true);
			mCardGroup[i].RefreshCard(Scenes.CurrGangCardlist[i]);
		}
			
		// Each click target passes its own index as param1, which SelectCardEvent uses to pick the
		// card from CurrGangCardlist.
		for ( int i=0; i<Scenes.CurrGangCardlist.Count ; ++i )
		{
			UIManager.SetButtonEventHandler(mCardArray[i].gameObject,
				EnumButtonEvent.OnClick,SelectCardEvent,i,i);
		}
		
	}
	
	private void SelectCardEvent(ButtonScript obj,System.Object args,int param1,int param2)
	{
		
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;
		}
		
		MahJongModule TiPaoHu = ModuleManager.Instance.GetModule<MahJongModule>();
		if ( null == TiPaoHu )
		{
			return ;	
		}	
		// Rejects an index that is no longer inside CurrGangCardlist, which can change after the
		// handlers were bound.
		if ( param1 >= Scenes.CurrGangCardlist.Count )
		{
			return ;	
		}	
		
		TiPaoHu.SendUserOperate(SolnoVia.TMahJongASK.ACT_GANG,
			Scenes.CurrGangCardlist[param1]);
		this.gameObject.SetActive(false);
	}
	
	public void ShowEatCardState(uint wik)
	{
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;	
		}
		
		// The panel opens only when at least two of bits 1, 2 and 4 are set: wik 5 (bits 1 and 4)
		// opens it, but wik 2 alone does not.
		if ( (Convert.ToBoolean(wik&1) && Convert.ToBoolean(wik&4)) || 
		     (Convert.ToBoolean(wik&1) && Convert.ToBoolean(wik&2)) || 
		     (Convert.ToBoolean(wik&4) && Convert.ToBoolean(wik&2)))
		{
			this.gameObject.SetActive(true);
			
			ShowEatCell(wik);
			
			UIManager.SetButtonEventHandler(mGoBack.gameObject,
				EnumButtonEvent.OnClick,GoBackEvent,0,0);
		}	
	}
	
	private void GoBackEvent(ButtonScript obj,object args,int param1,int param2)	//返回
	{
		this.gameObject.SetActive(false);
	}
	
	private void ShowEatCell(uint wik)
	{
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;	
		}
		
		for ( int i=0; i<mCardGroup.Length ; ++i )
		{
			mCardGroup[i].gameObject.SetActive(false);	
		}
		
		uint OutCard = Scenes.CurrOutCard.card;
		// A played card of 0x37 that differs from CurrHuiCard is shown as CurrHuiCard;
		// GetCardValue applies the reverse mapping to the neighbouring cards.
		if ( OutCard == 0x37 && OutCard != Scenes.CurrHuiCard )
		{
			OutCard = Scenes.CurrHuiCard;	
		}
		// Value and colour are split so that neighbours can be built by shifting the value and
		// ORing the colour back in.
		uint cbValue = OutCard&MahJongGlobal.MaskValue;
		uint cbColor = OutCard&MahJongGlobal.MaskColor;
		
		//当前可以选择的index
		int CanSelcetIndex = 0;
		
		// CanSelcetIndex is the next free cell; each set bit takes one slot in the order 1, 2, 4,
		// so the groups pack from slot 0.
		if ( Convert.ToBoolean(wik&1) )
		{
			// Bit 1 puts the played card at the low end of the run: for a value of 5 the group
			// reads 7, 6, 5.
			CardGroupShow(CanSelcetIndex,GetCardValue(cbValue,cbColor,2),GetCardValue(cbValue,cbColor,1),
				OutCard,SolnoVia.TMahJongASK.ACT_LOWER);
			CanSelcetIndex ++ ;	
		}
		if ( Convert.ToBoolean(wik&2) )
		{
			// Bit 2 puts it in the middle: 6, 5, 4.
			CardGroupShow(CanSelcetIndex,GetCardValue(cbValue,cbColor,1),OutCard,GetCardValue(cbValue,cbColor,-1),
				SolnoVia.TMahJongASK.ACT_CENTER);
			CanSelcetIndex ++ ;	
		}
		if ( Convert.ToBoolean(wik&4) )
		{
			// Bit 4 puts it at the top: 5, 4, 3.
			CardGroupShow(CanSelcetIndex,OutCard,GetCardValue(cbValue,cbColor,-1),GetCardValue(cbValue,cbColor,-2),
				SolnoVia.TMahJongASK.ACT_UPPER);
			CanSelcetIndex ++ ;	
		}
	}
	
	/// <summary>
	/// Builds a neighbour card by adding Diff to the value and ORing in the colour, so value 5 with
	/// Diff -2 gives 3 | colour. A result equal to CurrHuiCard is returned as 0x37, and 0 is
	/// returned when the current scene is not a MahJongGameScenes.
	/// </summary>
	public uint GetCardValue(uint CardValue,uint CardColor,int Diff)
	{
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return 0;	
		}
		
		uint index = 0;
		
		index = (uint)(CardValue+Diff);
		
		index = (CardColor|index);
			
		if ( index == Scenes.CurrHuiCard )
		{
			return 0x37;	
		}
		
		return index ;
	}
	
	/// <summary>
	/// Shows cell Index with the three cards and binds its click target to SelectEatCardEvent,
	/// passing the operation as param1; Index must be below both array lengths.
	/// </summary>
	public void CardGroupShow(int Index,uint Card1,uint Card2,uint Card3,SolnoVia.TMahJongASK MahjongAsk)
	{
		mCardGroup[Index].gameObject.SetActive(true);
		mCardGroup[Index].RefreshCard(Card1,Card2,Card3);
		UIManager.SetButtonEventHandler(mCardArray[Index].gameObject,
			EnumButtonEvent.OnClick,SelectEatCardEvent,(int)MahjongAsk,0);
	}
	
	private void SelectEatCardEvent(ButtonScript obj,System.Object args,int param1,int param2)
	{
		
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;
		}
		
		MahJongModule TiPaoHu = ModuleManager.Instance.GetModule<MahJongModule>();
		if ( null == TiPaoHu )
		{
			return ;	
		}
			
		// param1 carries the operation bound in CardGroupShow. A value of 0, or one matching none
		// of the three operations, sends nothing, and each send uses card 0.
		if (param1 == 0)
		{
			return;	
		}
		else if ( param1 == (int)SolnoVia.TMahJongASK.ACT_LOWER )
		{
			TiPaoHu.SendUserOperate(SolnoVia.TMahJongASK.ACT_LOWER,0);
			return ;
		}
		else if ( param1 == (int)SolnoVia.TMahJongASK.ACT_CENTER )
		{
			TiPaoHu.SendUserOperate(SolnoVia.TMahJongASK.ACT_CENTER,0);
			return ;
		}
		else if ( param1 == (int)SolnoVia.TMahJongASK.ACT_UPPER )
		{
			TiPaoHu.SendUserOperate(SolnoVia.TMahJongASK.ACT_UPPER,0);
			return ;
		}
		
	}
}
}
