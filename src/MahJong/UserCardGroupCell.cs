/*
 * Fills a row of HandCardGUI tiles, either all with one card value or with three given values in
 * order.
 */
using UnityEngine;
namespace MahJong
{
public class UserCardGroupCell : MonoBehaviour
{
	public HandCardGUI[] mHandCard = null;
	
	public void RefreshCard(uint CardValue)
	{
		for ( int i=0 ; i<mHandCard.Length ; ++i  )
		{
			HandCardGUI CardGUI = mHandCard[i];
			CardGUI.gameObject.SetActive(true);
			CardGUI.RefreshZMSprite(CardValue);
		}
	}
	
	public void RefreshCard(uint CardValue1,uint CardValue2,uint CardValue3)
	{
		// Expects at most three entries in mHandCard, one for each given value.
		uint[] CardValues={CardValue1,CardValue2,CardValue3};
		if ( null == mHandCard )
		{
			return ;	
		}
		for ( int i=0 ; i<mHandCard.Length ; ++i  )
		{
			HandCardGUI CardGUI = mHandCard[i];	
			CardGUI.gameObject.SetActive(true);
			CardGUI.RefreshZMSprite(CardValues[i]);
		}
	}
	
}
}
