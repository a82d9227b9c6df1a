/// <summary>
/// ClientConfig 中 privateroom 节点: 房卡道具 id 与两种计分房的扣分.
/// </summary>
public class PrivateRoomData
{
    public int id;
    public int jinyuanzi_sub;
    public int changkaitou_sub;
}
