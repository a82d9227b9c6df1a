using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Script used as an example showing how inventory system can be used to randomly equip items at start-up.
/// Attach this script to an object whose On-Click event will trigger the random equip method below.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;
	
	/// <summary>
	/// Only the first database's list is used, so the random index is valid for that list alone.
	/// </summary>
	void OnClick ()
	{
		if (equipment == null) return;

		// We will equip a random database item
		List<InvBaseItem> items = InvDatabase.list[0].items;

		// Guards Random.Range(0, 0), which returns 0 and would index an empty list.
		if (items.Count == 0) return;

		// InvGameItem contains all the item's modifiable properties, such as stats, affixes, etc.
		int maxQuality = 12;
	
		// Item ID is simply the index of the item within the database
		int itemID = Random.Range(0, items.Count);

		// Base item holds all the consistent values -- in this case the min-max range
		InvBaseItem baseItem = items[itemID];

		// Create a randomly leveled item.
		InvGameItem item = new InvGameItem(itemID, baseItem);
		// Quality falls between 0 and 11 because the int upper bound is exclusive.
		item.quality = (InvGameItem.Quality)Random.Range(0, maxQuality);
		item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);

		// Equip the newly created item
		equipment.Equip(item);
	}
}
