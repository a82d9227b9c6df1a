/*
 * Rebuilds a grid of UserChoiceCell buttons from a flag word. It adds one cell for each set bit
 * among 16, 32, 256, 512, 64 and 128, in that order. Any of bits 1, 2 and 4 share one cell, and a
 * final cell with 0 is always added.
 */
using System;
using UnityEngine;
namespace MahJong
{
public class UserChoice : MonoBehaviour
{
	public UIGrid mChoiceGrid = null;
	public void ShowUserChoice(uint choice)
	{
		DestroyUserChoice();
		
		//胡牌
		if ( (choice&16)>0 )
		{
			AddChoice(16);	
		}
		//杠牌
		if ( (choice&32)>0 )
		{
			AddChoice(32);	
		}
		//碰
		if ( (choice&256)>0 )
		{
			AddChoice(256);	
		}
		//比跑
		if ( (choice&512)>0 )
		{
			AddChoice(512);	
		}
		//拱
		if ( (choice&64)>0 )
		{
			AddChoice(64);	
		}
		//提
		if ( (choice&128)>0 )
		{
			AddChoice(128);	
		}
		//吃牌
		if ( Convert.ToBoolean(choice&7) )
		{
			// Only the low three bits are passed, so one cell carries every eat variant; for
			// example, choice 0x13 yields 3.
			choice &= 7;
			AddChoice(choice);	
		}
		
		AddChoice(0);	
	}
	
	
	private void AddChoice(uint wik)
	{
		GameObject mChoice = 
			NGUITools.AddChild(mChoiceGrid.gameObject,
			(GameObject)ResourcesManager.Instance.GetResources(
			"Prefab/GUI/MahJong/UserChoiceCell"));
		
		mChoiceGrid.Reposition();
		if ( null == mChoice )
		{
			return ;	
		}
		UserChoiceCell Cell = mChoice.GetComponent<UserChoiceCell>();
		if ( null == Cell )
		{
			return ;	
		}
		Cell.ShowChoiceTex(wik);
		mChoiceGrid.Reposition();
	}
	
	private void DestroyUserChoice()
	{
		// Object.Destroy is deferred to the end of the frame, so DetachChildren removes the old
		// cells from the grid at once and the next Reposition ignores them.
		for ( int i=0; i<mChoiceGrid.transform.childCount ; ++i )
		{
			UnityEngine.Object.Destroy(mChoiceGrid.transform.GetChild(i).gameObject);
		}
		mChoiceGrid.transform.DetachChildren();
	}
}
}
