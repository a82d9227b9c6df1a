/// <summary>
/// Price and free-use settings. All start at 0, so any read before they are assigned sees no cost
/// and no free uses.
/// </summary>
public class PubData
{
    /// <summary>
    /// 钻石购买金币，一次消耗钻石数量
    /// </summary>
    public static int MONEY_ONE_COST = 0;


    /// <summary>
    /// 钻石购买金币，十次消耗钻石数量
    /// </summary>
    public static int MONEY_TEN_COST = 0;

    /// <summary>
    /// RMB购买钻石，一次消耗RMB数量
    /// </summary>
    public static int RMB_ONE_COST = 0;

    /// <summary>
    /// RMB购买钻石，十次消耗RMB数量
    /// </summary>
    public static int RMB_TEN_COST = 0;

    /// <summary>
    /// 免费次数，用金币购买东西的，免费次数
    /// </summary>
    public static int MONEY_FREE_COUNT = 0;

    /// <summary>
    /// 免费时间，用金币购买东西，免费时间隔（分钟数）
    /// </summary>
    public static int MONEY_FREE_TIME = 0;

    /// <summary>
    /// 免费次数，用钻石购买东西的，免费次数
    /// </summary>
    public static int RMB_FREE_COUNT = 0;

    /// <summary>
    ///免费时间，用钻石购买东西，免费时间隔（小时数）
    /// </summary>
    public static int RMB_FREE_TIME = 0;
}
