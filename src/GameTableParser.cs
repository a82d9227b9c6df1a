/*
 * Static helpers for text tables under Resources and for XML files in the persistent data folder;
 * the instance constructor does nothing.
 */
using UnityEngine;
using System.Xml;
using System;

public class GameTableParser : MonoBehaviour
{
    public GameTableParser()
    {

    }

    public static string[] GetDataFromStaticTable(string path)
    {
        TextAsset ta = Resources.Load(path, typeof(TextAsset)) as TextAsset;

        // Splits on CRLF, CR or LF line endings.
        string[] lines = ta.text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);

        return lines;
    }

    private static string GetCustomXmlPath(string xmlName)
    {
        return Application.persistentDataPath + "/" + xmlName + ".xml";
    }

    private static XmlDocument LoadCustomXml(string xmlName)
    {
        XmlDocument rDoc = new XmlDocument();
        rDoc.XmlResolver = null;
        // Any read or parse failure, including a missing file, is swallowed and yields null; the
        // null resolver stops external resources from being fetched.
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
