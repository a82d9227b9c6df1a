using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the hand-analysis fields of a computer opponent: the hand, groups of three, pairs,
/// leftovers and their scores. Every array is sized MahJongRobot.MAX_COUNT, and each count field
/// gives how many leading entries of its array are in use.
/// </summary>
public class BaseRobotAI : BaseObject , IUpdate
    
{
    //手中牌
    private uint m_byCardCount;
    //组成的牌
    private uint[] m_byCardData = new uint[MahJongRobot.MAX_COUNT];
    //牌权
    private bool m_bSelect;

    //3 张牌组
    //3牌数量
    private uint m_byThreeCount;
    // 3牌数据
    private uint[] m_byThreeCard = new uint[MahJongRobot.MAX_COUNT];
    // 3牌数据记录
    protected List<uint> mThreeCard = new List<uint>();
    //有效三牌数量
    private uint m_byGoodThreeCount;
    // 有效3牌数据
    private uint[] m_byGoodThreeCard = new uint[MahJongRobot.MAX_COUNT];
    //对子数量
    private uint m_byTwoCount;
    // 对子数据
    private uint[] m_byTwoCard = new uint[MahJongRobot.MAX_COUNT];
    //可用2牌数量
    private uint m_byGoodTwoCount;
    // 可用2牌数据
    private uint[] m_byGoodTwoCard = new uint[MahJongRobot.MAX_COUNT];

    //剩余3张牌的数量
    private uint m_byRemainThreeCount;
    // 剩余3张牌数据
    private uint[] m_byRemainThree = new uint[MahJongRobot.MAX_COUNT];

    //剩余对子数量
    private uint m_byRemainTwoCount;
    // 剩余对子数据
    private uint[] m_byRemainTwo = new uint[MahJongRobot.MAX_COUNT];

    // 三张牌最大分数
    private int m_nMaxScoreThree;
    // 二张牌最大分数
    private int m_nMaxScoreTwo;

    //定张牌分数
    private int m_nActionScore;

    //手中一组3 的分数
    private int m_nScoreThree;
    // 手中一顺对子的分数
    private int m_nScoreTwo;
    //是否有将牌
    private bool m_bHaveJiang;


    /// <summary>
    /// Value of the card the hand lacks. The four-slot m_cbColor below keeps one count per suit
    /// slot, indexed 0 to 3.
    /// </summary>
    private uint m_byBadlyCard;		// 缺牌的牌值

    //各类数量统计
    private uint[] m_cbColor = new uint[4];
    //有牌的花色个数
    private uint m_cbColorCount;
    //最少牌的花色个数
    private uint m_cbMinColorCount;
    public BaseRobotAI() { }
    protected override void OnLoad()
    {
        base.OnLoad();
    }
   
    /// <summary>
    /// Does nothing here. Subclasses override it to act each frame.
    /// </summary>
    public virtual void OnUpdate( float ElapsedSeconds )
    {
    }

    /// <summary>
    /// Asks the update loop to run this object in the first group.
    /// </summary>
    public EnumUpdateOrder Order
    {
        get { return EnumUpdateOrder.First; }
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }
}
