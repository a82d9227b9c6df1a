/*
 * Plain data records for the drag offset, room type and flower values, and per-kind scores for
 * gangs, penalties and bonuses.
 */
using UnityEngine;

//拖拽数据
public class LongCardDragItemData
{
    public float position_y;
}

public class LongCardRoomData
{
    public string room_type;
    public int room_kind;
    public int flower_num;
    public int flower_score_money;
    public int base_flower;

    public string spine_name;
    public float spint_scale;
    public string effect_name;
}
//杠分分级
public class LongCardGangScore
{
    public int kind;
    public int gang_ming_score;
    public int gang_an_score;
    public int gang_flower_score;  //明补花
    public int gang_ming_hui_score;  //明暗亮牌加
    public int gang_an_hui_score;

}
//罚分
public class LongCardAmerceScore
{
    public int kind;
    public int out_card_score;  //捞
    public int with_card_score;  //摸
    public int series_card_score;  //连环
}
//彩分
public class LongCardOtherScore
{
    public int kind;
    public int ming_bar_score;
    public int an_bar_score;
    public int leibaota_score;
}
public class LongCardOtherLongCardScore
{
    public int kind;
    public int sanzhijian_score;
    public int sixifeng_score;
}
