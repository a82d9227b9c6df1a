using UnityEngine;

/// <summary>
/// Script used as an example showing how inventory system can be used to randomly equip items at start-up.
/// Attach this script to the equipment component that you want to assign random items to.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;
	
	/// <summary>
	/// Destroy runs even when there are no item IDs; it removes only this script, not the
	/// GameObject.
	/// </summary>
	void Start ()
	{
		if (itemIDs != null && itemIDs.Length > 0)
		{
			// InvEquipment contains logic that allows game items to modify their equipment counterparts.
			InvEquipment eq = GetComponent<InvEquipment>();

			if (eq == null)
			{
				eq = gameObject.AddComponent<InvEquipment>();
			}
	
			// Random.Range with ints excludes the upper bound, so quality falls between 0 and 11.
			int maxQuality = 12;

			for (int b = 0, bmax = itemIDs.Length; b < bmax; ++b)
			{
				int id = itemIDs[b];
				InvBaseItem baseItem = InvDatabase.FindByID(id);

				// Unknown IDs are skipped with a warning, and the remaining IDs are still
				// equipped.
				if (baseItem != null)
				{
					InvGameItem item = new InvGameItem(id, baseItem);
					item.quality = (InvGameItem.Quality)Random.Range(0, maxQuality);
					item.itemLevel = NGUITools.RandomRange(baseItem.minItemLevel, baseItem.maxItemLevel);
					eq.Equip(item);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}

		// Items are now equipped -- so this script is no longer needed.
		Destroy(this);
	}
}
