/*
 * Parses a comma-separated minimum and maximum drop count from configuration text into two long
 * fields.
 */
using System;

public class DropRange : XmlNodeData
{
    //掉落数量上限、下限
    public long minDrop = 0;       
	public long maxDrop = 0;       

    public DropRange()
    {

    }
	
    public override void Init(string parsingContent)
    {
        if(parsingContent != string.Empty)
        {
			string[] contents = parsingContent.Split(',');
            // Text without exactly two parts, such as "5", leaves both bounds unchanged, which is
            // zero by default.
            if (contents.Length == 2)
            { 
                minDrop = Convert.ToInt32(contents[0]);
                maxDrop = Convert.ToInt32(contents[1]);
            }
        }
    }
}
