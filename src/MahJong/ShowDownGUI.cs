namespace MahJong
{
    /// <summary>
    /// 麻将结算界面 (ShowDownModule 打开); 分享时只查它是否打开.
    /// </summary>
    public class ShowDownGUI : BaseUI
    {
        public override EnumUIType GetUIType()
        {
            return EnumUIType.ShowDownGUI;
        }
    }
}
