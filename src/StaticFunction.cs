/*
 * XML loading helpers that read from a named resource or from a string, plus conversion of a
 * screen position into NGUI panel coordinates.
 */
using UnityEngine;
using System.Xml;

public static class StaticFunction
{

    public static XmlDocument LoadXml(string fileName)
    {

        TextAsset txt = ResourcesManager.Instance.GetResources(fileName) as TextAsset;
        // A missing resource or one that is not a TextAsset gives null here, while malformed XML
        // throws from LoadXml.
        if (txt)
        {
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            Game.Instance.Print(fileName);
            xd.LoadXml(txt.text);
            return xd;
        }
        return null;
    }


    public  static XmlDocument LoadXmlByServer(string xml)
    {
       if(!string.IsNullOrEmpty(xml))
       {
           XmlDocument xd = new XmlDocument();
           xd.XmlResolver = null;
           xd.LoadXml(xml);
           return xd;
       }

        return null;
    }

    public static Vector3 GetNGUIPosition(BaseUI baseUI, Vector3 screenPos)
    {

        UIStretch stretch = baseUI.GetComponentInChildren<UIStretch>();
        if (stretch == null)
        {
            return Vector3.zero;
        }
        UIPanel panel = stretch.GetComponent<UIPanel>();
        if (panel == null)
        {
            return Vector3.zero;
        }
        // Offsets from the screen centre are divided by the panel scale: x = 1200 on a 1920-wide
        // screen with scale 0.5 gives (1200 − 960) / 0.5 = 480.
        float scalerx = (screenPos.x - Screen.width / 2f) / panel.transform.localScale.x;
        float scalery = (screenPos.y - Screen.height / 2f) / panel.transform.localScale.y;

        return new Vector3(scalerx, scalery, 0);
    }
}
