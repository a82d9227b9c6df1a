namespace RunFast
{
    /// <summary>
    /// 上边的座位: 三人桌不用, 界面只保留它的引用.
    /// </summary>
    public class RunFastSeatsTop : RFBaseSeats
    {
    }
}
