/// <summary>
/// 本地数据库 t_bundle 表中记录的已下载资源.
/// </summary>
public class MTBundle
{
    public string Name;
    public int Version;
    public EnumDownLoadResType ResType;
    public bool Loaded;
}
