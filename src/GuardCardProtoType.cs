/*
 * Item type whose constructor sets ItemType to ItemForBagType.GuardCard on every instance.
 */
using UnityEngine;

public class GuardCardProtoType : ItemPropertyType
{
    public GuardCardProtoType()
    {
        ItemType = ItemForBagType.GuardCard;
    }
}
