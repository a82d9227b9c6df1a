/*
 * Shows one operation button. On click it either sends the operation through MahJongModule or,
 * when a further choice is needed, raises notifications instead.
 */
using System;
using UnityEngine;
namespace MahJong
{
public class UserChoiceCell : MonoBehaviour
{
	public UISprite mUserChoiceTex = null;
	
	public void ShowChoiceTex(uint WIK)
	{
		//吃牌
		if ( Convert.ToBoolean(WIK&7) )
		{
			mUserChoiceTex.spriteName = MahJongCardConfig.Instance.GetUserChoiceTexture(2);	
		}
		else
		{
			mUserChoiceTex.spriteName = MahJongCardConfig.Instance.GetUserChoiceTexture(WIK);	
		}
		
		// The flag word itself is passed as param1 so that the click handler can tell the variants
		// apart.
		UIManager.SetButtonEventHandler(mUserChoiceTex.gameObject,
			EnumButtonEvent.OnClick,SelectButtonEvent,(int)WIK,0);
	}
	
	private void SelectButtonEvent(ButtonScript obj,System.Object args,int param1,int param2)
	{
		MahJongModule TiPaoHu = ModuleManager.Instance.GetModule<MahJongModule>();
		if ( null == TiPaoHu )
		{
			return ;	
		}
		
		MahJongGameScenes Scenes = Game.Instance.CurScene as MahJongGameScenes;
		if ( null == Scenes )
		{
			return ;	
		}
		
		SolnoVia.TMahJongASK tempParam=(SolnoVia.TMahJongASK)param1;
		// When two or more of the three eat flags are set, the player must still pick a run, so
		// MJ_HU_CE is raised and MJ_SW_CP carries the flags; a single flag falls through and is
		// sent directly.
		if ( Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_LOWER) && 
		     Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_UPPER) || 
		     Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_LOWER) && 
		     Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_CENTER) ||
		     Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_UPPER)  && 
		     Convert.ToBoolean(tempParam&SolnoVia.TMahJongASK.ACT_CENTER) )
		{
			Notification Noti2=new Notification("MJ_HU_CE",this, null);
			Noti2.Send();
			Notification Noti=new Notification("MJ_SW_CP",this, (uint)param1);
			Noti.Send();
		}
		else
		{
			// A gang with more than one candidate card likewise raises both notifications, here
			// with no payload, instead of sending.
			if ( Scenes.CurrGangCardlist.Count > 1 && tempParam == SolnoVia.TMahJongASK.ACT_GANG )
			{
				Notification Noti2=new Notification("MJ_HU_CE",this, null);
				Noti2.Send();
				Notification Noti=new Notification("MJ_SW_CP",this, null);
				Noti.Send();
			}
			else
			{
				// Any other flag, including 0, is sent with card 0 and then MJ_HU_CE is raised.
				TiPaoHu.SendUserOperate((SolnoVia.TMahJongASK)param1,0);	
				Notification Noti=new Notification("MJ_HU_CE",this, null);
				Noti.Send();
			}
		}
	}
}
}
