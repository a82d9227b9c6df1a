/*
 * Carries one notification: a name, a sender, a replaceable content object and optional
 * string-keyed parameters that the type also enumerates. The Send methods hand the object to
 * MessageController.Instance, so the mapped-or-listener routing there applies.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class Notification: IEnumerable<KeyValuePair<string, object>>
{
    /// <summary>
    /// Created by the first indexer write; while null the notification has no parameters and
    /// enumeration yields nothing.
    /// </summary>
    private Dictionary<string, object> dicData;
    private object content;

    public Notification(string name, object sender, object content = null)
    {
        this.Name = name;
        this.Sender = sender;
        this.content = content;
    }

    public Notification(string name, object sender, object content, params object[] dicParams)
    {
        this.Name = name;
        this.Sender = sender;
        this.content = content;
        // Elements that are not Dictionary<string, object> are skipped, and a later dictionary
        // overrides an earlier one: {a:1} then {a:2} leaves a = 2.
        if (null != dicParams)
        {
            foreach (object objparam in dicParams)
            {
                Dictionary<string, object> kp = objparam as Dictionary<string, object>;
                if (null == kp)
                {
                    continue;
                }
                foreach (KeyValuePair<string, object> param in kp)
                {
                    this[param.Key] = param.Value;
                }
            }
        }
    }

    public Notification(Notification notify)
    {
        Name = notify.Name;
        Sender = notify.Sender;
        content = notify.Content;
        // The copy gets its own parameter dictionary, so adding or removing keys on it leaves the
        // original alone, though object values are shared references.
        foreach (KeyValuePair<string, object> kv in notify)
        {
            this[kv.Key] = kv.Value;
        }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    public object Sender{private set; get;}
    public string Name{private set; get;}

    /// <summary> 
    /// 发送消息
    /// </summary>
    public void Send(bool isMapping)
    {
        MessageController.Instance.SendNotification(this, isMapping);
    }

    /// <summary> 
    /// 发送消息
    /// </summary>
    public void Send(bool isMapping, bool isRepeat, EventHandler handler)
    {
        MessageController.Instance.SendNotification(this, isMapping);
    }

    /// <summary>
    /// 发送消息
    /// </summary>
    public void Send()
    {
        MessageController.Instance.SendNotification(this, false);
    }

    public object Content 
    { 
        get { return content; }
        set { content = value; }
    }

    public object this[string key]
    {
        set {
            if (null == dicData)
            {
                dicData = new Dictionary<string, object>();
            }
            if (dicData.ContainsKey(key))
            {
                dicData[key] = value;
            }
            else
            {
                dicData.Add(key, value);
            }
        }
        get {
            // Returns null both for a missing key and for a key stored with null, so the two
            // cannot be told apart here.
            if (null == dicData || !dicData.ContainsKey(key))
            {
                return null;
            }
            return dicData[key];
        }
    }

    public void RemoveParam(string key)
    {
        if (null != dicData && dicData.ContainsKey(key))
        {
            dicData.Remove(key);
        }
    }

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
    {
        if (null != dicData)
        {
            // Changing parameters while this enumeration is running makes the dictionary
            // enumerator throw InvalidOperationException.
            foreach (KeyValuePair<string, object> kvp in dicData)
            {
                yield return kvp;
            }
        }
        yield break;
    }

}
