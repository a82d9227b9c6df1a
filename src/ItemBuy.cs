/*
 * Parses "id,count" pairs separated by semicolons into a list of Item entries.
 */
using System.Collections.Generic;

public class Item
{
	public int ItemID;
	public int Number;
}

//使用可以获得另外道具的物品，如物品礼包等。

public class ItemBuy : XmlNodeData
{
	public List<Item> ItemList = new List<Item>();	

	public override void Init(string parsingContent)
	{
        if (string.IsNullOrEmpty(parsingContent)) return;

        string[] itemParams = parsingContent.Split(';');  
		
        for (int i= 0; i<itemParams.Length; i++ )
        {

            string[] item = itemParams[i].Split(',');
            // A malformed pair stops parsing: pairs before it stay in ItemList and later ones are
            // dropped, so a trailing semicolon simply ends the loop.
            if (item.Length != 2) return;
		
		    Item node = new Item();
		    node.ItemID = int.Parse(item[0]);
		    node.Number = int.Parse(item[1]);

            ItemList.Add(node);
        }
	}
}
