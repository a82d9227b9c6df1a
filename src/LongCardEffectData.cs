/*
 * Carries what is needed to play one effect: seat, type, scale, duration and position.
 */
using UnityEngine;
using iBoxDB.LocalServer;

//播放特效数据
public class LongCardEffectData
{
    public int seats;
    public int type;
    public float scale;
    public float duration;
    public Vector3 position;
}
/// <summary>
/// These subclasses add no members, so an effect kind is told apart only by its type.
/// </summary>
public class LongCardPengSpineEffectData : LongCardEffectData
{
}
public class LongCardGangSpineEffectData : LongCardEffectData
{
}
public class LongCardTingSpineEffectData : LongCardEffectData
{
}
public class LongCardMendFlowerEffectData : LongCardEffectData
{
}
public class LongCardFlowerGangSpineEffectData : LongCardEffectData
{
}
public class LongCardHuSpineEffectData : LongCardEffectData
{
}
public class LongCardZiMoSpineEffectData : LongCardEffectData
{
}
public class LongCardQiangGangHuSpineEffectData : LongCardEffectData
{
}
public class LongCardStartGameSpineEffectData : LongCardEffectData
{
}
public class LongCardWaitGameSpineEffectData : LongCardEffectData
{
}
