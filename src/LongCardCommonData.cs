/*
 * Holds the shared timing and offset values for card animations: dealing, transitions, dragging
 * and inserting hand cards, river cards, and flying cards. Every field is a public float, so any
 * value left unset stays 0.
 */
using UnityEngine;
using iBoxDB.LocalServer;

//公共数据
public class LongCardCommonData
{
    public float bar_show_time;  //bar图的时间
    public float amerce_show_time;  //罚分，彩分时间
    public float duration_time;  //动画时间
    public float send_card_down_time; //发牌落下时间
    public float start_position_y;
    public float end_position_y;
    public float send_card_time;
    public float send_move_up;
    public float transition_move_time;  //过渡时间
    public float transition_delay_time; //过度等待
    public float transition_scale_times; //过度放大
    public float ahold_up_move_time; //暗豆上升时间
    public float ahold_down_move_time; //暗豆下降时间
    public float ahold_move_one_card_time; //暗豆移动一个牌的时间
    public float ahold_move_up; //暗豆移动位置
    public float ahold_insert_time; //插入手牌时间
    public float ahold_init_pos_y;
    public float ahold_init_pos_x;
    public float flower_show_time;
    public float ahold_add_position; //拖玩家手牌选中的时候增加的距离
    public float ahold_shake_position;//拖玩家手牌尝试打出时候晃动的距离
    public float river_add_position;
    public float river_up_move_positon;
    public float river_duration_time;
    public float fly_card_dutation_time; //牌飞行时间
    public float fly_card_scale; //牌飞行缩放比
}
