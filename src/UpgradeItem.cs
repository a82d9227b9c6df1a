/*
 * Parses "id,count" text (for example "12,3" gives StuffId 12 and StuffCount 3), then passes the
 * raw text on to the base Init.
 */
using UnityEngine;

public class UpgradeItem : XmlNodeData
	{
			public int StuffId;
			public int StuffCount;

			public UpgradeItem()
		{}

			public override void Init(string parsingContent)
		{
			if (parsingContent != string.Empty) 
			{	
				string[] itemGroup = parsingContent.Split (',');
				if (itemGroup.Length == 2) 
				{
					StuffId = int.Parse (itemGroup [0]);
					StuffCount = int.Parse (itemGroup [1]);
				}
				
					// Any non-empty text reaches here, even text without exactly two parts.
					base.Init (parsingContent);
			}
		}

	}
