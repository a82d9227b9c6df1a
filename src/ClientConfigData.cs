/// <summary>
/// ClientConfig 中各节点的数据.
/// </summary>
public class MengCardAudio
{
    public int id;
    public int man;
    public int wuman;
}

public class ImageData
{
    public string name = string.Empty;
}

public class GMData
{
    /// <summary>
    /// Stored as an int, not a bool.
    /// </summary>
    public int isCanOpenGMGUI;
}

public class ShareID
{
    public int hallID;
    public int mailID;
    public int winID;
    public int moneylessID;
}

public class PlayerTitle
{
    public string GameType = string.Empty;
    public string Title = string.Empty;
    /// <summary>
    /// The bounds are long, so values beyond the int range fit.
    /// </summary>
    public long Min;
    public long Max;
}

public class GiftSpineData
{
    public float scale;
    public float speed;
    public float offset_x;
    public float offset_y;
    public float life_time;
}

public class ShopRequestData
{
    public int time;
}
