/*
 * Parses semicolon-separated "id,weight" pairs into a list of drop entries, creating one
 * DropWeightData for each well-formed pair.
 */
using System;
using System.Collections.Generic;

public class DropWeightData
{
    public int dropID;
    public int dropWeight;
}

public class DropWeight : XmlNodeData
{
    //掉落列表
    public List<DropWeightData> DropList = new List<DropWeightData>();

    public DropWeight()
    {

    }
	
    public override void Init(string parsingContent)
    {
        if(parsingContent != string.Empty)
        {
			string[] contents = parsingContent.Split(';');

            foreach (string content in contents)
            {
                string[] field = content.Split(',');
                // Segments without exactly two parts are skipped rather than failing, so
                // "3,10;4,20;" yields two entries despite the empty last segment; a non-numeric
                // part still makes int.Parse throw.
                if (field.Length == 2)
                {
                    DropWeightData data = new DropWeightData();
                    data.dropID = int.Parse(field[0]);
                    data.dropWeight = int.Parse(field[1]);

                    DropList.Add(data);
                }
            }
        }
    }
}
