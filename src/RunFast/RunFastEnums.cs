namespace RunFast
{
    /// <summary>
    /// 牌型, 数值与 RunFastSeatsEffect.PlaySpineEffect 的分支及 RunFastGlobal.CT_* 的顺序一致.
    /// </summary>
    public enum GCardType
    {
        ErrorP = 0,             // 错误类型
        Single = 1,             // 单牌
        Pair = 2,               // 对牌
        LeftHand = 3,           // 三条
        SanZhang = 4,           // 三带一
        ThreeWithDouble = 5,    // 三带二
        Straight = 6,           // 顺子
        ContinuousDouble = 7,   // 连对
        Airship = 8,            // 飞机
        RuanBomb = 9,           // 软炸
        YingBomb = 10,          // 硬炸
        LaizhaBomb = 11,        // 癞子炸
        King = 12,              // 四王
    }

    /// <summary>
    /// 服务器座位顺序: 三人桌从 0 到 2, 之后回到 0.
    /// </summary>
    public enum RunFastSeat
    {
        seatPlayerOne = 0,
        seatMax = 2,
    }
}
