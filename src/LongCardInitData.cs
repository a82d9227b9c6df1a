/*
 * Holds per-seat placement and motion settings for laying out cards: start position, card spacing,
 * parent position and move times.
 */
using UnityEngine;
using iBoxDB.LocalServer;

public class LongCardInitData
{
    public int seats;
    public int depth;
    public Vector3 init_position;
    public Vector3 card_space_position;
    public float bar_move_time;
    public float touch_move_time;
    public Vector2 ahold_init_position;
    public float ahold_down_position;
    public Vector3 parent_position;
}
