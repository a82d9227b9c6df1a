
//物品直接通过物品使用界面直接使用的物品。

public class ItemUse : XmlNodeData
{
	/// <summary>
	/// An empty constructor; the class overrides nothing and so keeps the Init behavior of
	/// XmlNodeData.
	/// </summary>
	public ItemUse()
	{
	}
}
