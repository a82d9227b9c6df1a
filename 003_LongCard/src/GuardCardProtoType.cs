using UnityEngine;

/// <summary>
/// Values start at 1, so a default 0 matches no member.
/// </summary>
public enum ItemForBagType
{
    GuardCard = 1,          //守护兽
    HeroCard,               //玩家
    Lottery,                //抽奖卡
    Consume,                //消耗品
    Spend,                  //消费类物品
}

/// <summary>
/// Guard card item; its constructor fixes the item type to GuardCard.
/// </summary>
public class GuardCardProtoType : ItemPropertyType
{
    public GuardCardProtoType()
    {
        ItemType = ItemForBagType.GuardCard;
    }
}
