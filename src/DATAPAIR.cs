/// <summary>
/// 建筑升级条件表中的一项.
/// </summary>
public struct DATAPAIR
{
}
