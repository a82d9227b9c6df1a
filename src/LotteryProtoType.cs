/*
 * Uses ItemPropertyType's item fields unchanged; ItemType keeps the enum's zero value.
 */
using UnityEngine;

public class LotteryProtoType : ItemPropertyType
{
}
