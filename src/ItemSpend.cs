
/// <summary>
/// Parses one "id,count" pair into ItemID and Number; empty text, or any part count other than two,
/// leaves both unchanged.
/// </summary>
public class ItemSpend : XmlNodeData
{
	public int ItemID;
	public int Number;
	
	public override void Init(string parsingContent)
	{
        if (string.IsNullOrEmpty(parsingContent)) return;
		
		string[] item = parsingContent.Split(',');
        if (item.Length != 2) return;

		ItemID = int.Parse(item[0]);
		Number = int.Parse(item[1]);
	}
}
