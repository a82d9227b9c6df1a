using UnityEngine;
using System.Xml;
using System;

public class GameTableParser : MonoBehaviour
{
    public GameTableParser()
    {

    }

    /// <summary>
    /// Throws if the resource at path is missing, since ta is then null.
    /// </summary>
    public static string[] GetDataFromStaticTable(string path)
    {
        TextAsset ta = Resources.Load(path, typeof(TextAsset)) as TextAsset;

        // Splits on '\r' only, so CRLF files leave '\n' at the start of each line after the first.
        string[] lines = ta.text.Split('\r');

        return lines;
    }

    private static string GetCustomXmlPath(string xmlName)
    {
        return Application.persistentDataPath + "/" + xmlName + ".xml";
    }

    /// <summary>
    /// Any read or parse failure yields null instead of throwing.
    /// </summary>
    private static XmlDocument LoadCustomXml(string xmlName)
    {
        XmlDocument rDoc = new XmlDocument();
        rDoc.XmlResolver = null;
        try
        {
            rDoc.Load(GetCustomXmlPath(xmlName));
        }
        catch (Exception ex)
        {
            rDoc = null;
        }

        return rDoc;
    }

    private static void SaveCustomXml(string name)
    {
    }


}
