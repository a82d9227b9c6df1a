/// <summary>
/// 启动时 (UpdateModule) 读入所有配置表.
/// </summary>
public static class ConfigManager
{
    /// <summary>
    /// Loads each table through its singleton's Load in this fixed order.
    /// </summary>
    public static void Load()
    {
        GameConfig.Instance.Load();
        ClientConfig.Instance.Load();
        MessageConfig.Instance.Load();
        PlayerConfig.Instance.Load();
        VipConfig.Instance.Load();
        SDKConfig.Instance.Load();
        MissionConfig.Instance.Load();
        MahJongConfig.Instance.Load();
        MahJongCardConfig.Instance.Load();
        LongCardCardConfig.Instance.Load();
        RunFastCardConfig.Instance.Load();
        RunFastConfig.Instance.Load();
        GameCreateRoomCost.Instance.Load();
    }

    /// <summary>
    /// 活动配置由服务器下发的 xml 文本读入.
    /// </summary>
    public static void LoadActivityConfig(string xml)
    {
        // The server text is parsed by LoadXmlByServer and then passed on. If parsing yields null,
        // ActivityConfig keeps its old entries and sends no notice.
        ActivityConfig.Instance.Load(StaticFunction.LoadXmlByServer(xml));
    }
}
