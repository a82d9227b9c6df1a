/*
 * Item property type that marks its items as Stuff after base initialization.
 */
using UnityEngine;

public class StuffProtoType : ItemPropertyType
{
    protected override void InitProperTy()
    {
        base.InitProperTy();
        ItemType = ItemForBagType.Stuff;
    }


}
