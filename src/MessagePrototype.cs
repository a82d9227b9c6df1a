/*
 * Builds an id-to-text table from the child elements of a message record node and returns the text
 * for an id, throwing for ids it lacks.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;

public class MessagePrototype : PrototypeData {
    public const int MESSAGEPROTOTYPE_ID = 7001001;


    Dictionary<int, string> dicData;

    public MessagePrototype()
    {
        dicData = new Dictionary<int, string>();
    }

    protected override void OnLoadData(XmlNode data)
    {
        if (data.HasChildNodes)
        {
            XmlNodeList dataElementNodes = data.ChildNodes;
            foreach (XmlNode node in dataElementNodes)
            {
                // A missing id defaults to 0 and missing contents to an empty string; two children
                // without an id both use key 0, so the second Add throws.
                int msg_id = 0;
                string msg_str = string.Empty;

                if (node.Attributes["id"] != null)
                {
                    msg_id = int.Parse(node.Attributes["id"].Value);
                }
                if (node.Attributes["contents"] != null)
                {
                    msg_str = node.Attributes["contents"].Value;
                }
                dicData.Add(msg_id, msg_str);
            }
        }
        base.OnLoadData(data);
    }

    public string GetMessageString(int id)
    {
        if(dicData.ContainsKey(id))
        {
            return dicData[id];
        }
        // Unlike MessageConfig.GetString, an unknown id is an exception here rather than a
        // placeholder.
        throw new System.Exception("MessagePrototype error line 45. id=" + id);
    }
}
