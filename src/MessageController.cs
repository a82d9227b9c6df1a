/*
 * Routes named notifications from senders to receivers through one lazily created shared instance.
 * A receiver is either a single BaseHandler mapped to a name or an ordered list of
 * ControllerHandler delegates added with AddNotification. Mapped handlers come from LoadData,
 * which builds them from an XML controller map, or from RegisterNotificationHandler. The
 * SendNotification overloads wrap their arguments in a Notification and choose a path: with
 * isMapping false only the listener lists are used, and with isMapping true the mapped handler
 * runs if one exists, otherwise the listeners do. Handler types must be registered by element name
 * with RegisterHanlder before LoadData looks them up.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Collections.Generic;

public class MessageController
{
    /// <summary>
    /// Raised at the end of each LoadData call, after every map entry has been created and parsed,
    /// and only if something has subscribed.
    /// </summary>
    public event EventHandler<ExtEventArgs> InitCompleted;
    public const string DEFAULT_MAP_URI = "Data/ControllerMap";
    /// <summary>
    /// Keyed by the XML element name used in the controller map; stays null until the first
    /// RegisterHanlder call, which is why readers check it for null.
    /// </summary>
    private Dictionary<string, Type> dicHandleType;												//注册过的消息类型
    private Dictionary<string, BaseHandler> dicHandlers;							    //注册消息绑定类
    /// <summary>
    /// Listeners run in the order they were added; an entry is removed once its last listener is
    /// removed.
    /// </summary>
    private Dictionary<string, List<ControllerHandler>> dicData;       //注册消息绑定对象
    private string name = string.Empty;
    private static string version = string.Empty;
    private static MessageController controller = null;
    public static int encrypt = 0;
    /// <summary>
    /// Replaced by LoadData only when the root element has a non-empty secret attribute; otherwise
    /// this initial value remains.
    /// </summary>
    public static string secret = "YOUR_SIGN_SECRET";       //签名串

    public static String Version 
    {
        get { return version; }
    }

    /// <summary>
    /// Set from Utilities.getMillTime only on the mapping path, immediately before the mapped
    /// handler executes.
    /// </summary>
    private long lastSendTime;           //上次消息发送时间

    private MessageController()
    {
        dicData = new Dictionary<string, List<ControllerHandler>>();
        dicHandlers = new Dictionary<string, BaseHandler>();
    }

    public static MessageController Instance
    {
        get
        {
            if (controller == null)
            {
                controller = new MessageController();
            }
            return controller;
        }
    }

    #region 业务接口

    /// <summary>
    /// 注册消息处理类
    /// </summary>
    /// <param name="name"></param>
    /// <param name="type"></param>
    public void RegisterHanlder(string name, Type type)
    {
        // Dictionary.Add throws ArgumentException for a name already registered, so each element
        // name maps to exactly one type.
        if (null == dicHandleType)
        {
            dicHandleType = new Dictionary<string, Type>();
        }
        dicHandleType.Add(name, type);
    }

    /// <summary>
    /// 返回消息处理类
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public Type GetHandlerClassByName(string name)
    {
        if (null != dicHandleType
            && dicHandleType.ContainsKey(name))
        {
            return dicHandleType[name];
        }
        return null;
    }

    /// <summary>
    /// 是否已经注册过某消息
    /// </summary>
    /// <param name="notificationName"></param>
    /// <param name="isMapping"></param>
    /// <returns></returns>
    public bool HasNotificationHandler(string notificationName,bool isMapping)
    {
        if(isMapping)
        {
            return dicHandlers.ContainsKey(notificationName);
        }
        else
        {
            return dicData.ContainsKey(notificationName);
        }
    }

    /// <summary>
    /// 注册基于映射关系的消息
    /// </summary>
    /// <param name="registerName"></param>
    /// <param name="handler"></param>
    public void RegisterNotificationHandler(string registerName, BaseHandler handler)
    {
        if (null == dicHandlers)
        {
            dicHandlers = new Dictionary<string, BaseHandler> ();
        }
        // Unlike LoadData, which throws on a repeated name, this silently replaces any handler
        // already mapped to the name.
        if (dicHandlers.ContainsKey(registerName))
        {
            dicHandlers.Remove(registerName);
        }
        dicHandlers.Add(registerName, handler);
    }

    /// <summary>
    /// 注册消息监听
    /// </summary>
    public void AddNotification(string NotificationNames, ControllerHandler handler)
    {
        List<ControllerHandler> listHandler = null;
        // The same delegate may be added more than once and then runs once per addition on each
        // send.
        if (!dicData.ContainsKey(NotificationNames))
        {
            listHandler = new List<ControllerHandler>();
            dicData.Add(NotificationNames, listHandler);
        }
        else
        {
            listHandler = dicData[NotificationNames];
        }
        listHandler.Add(handler);
    }

    /// <summary>
    /// 注销消息监听
    /// </summary>
    public void RemoveNotification(string NotificationNames, ControllerHandler handler)
    {
        if (dicData.ContainsKey(NotificationNames))
        {
            List<ControllerHandler> listHandler = dicData[NotificationNames];
            // List.Remove takes out only the first match, so a listener added twice must be
            // removed twice; delegates compare equal when they share target and method.
            if (listHandler.Contains(handler))
            {
                listHandler.Remove(handler);
            }
            if (listHandler.Count <= 0)
            {
                dicData.Remove(NotificationNames);
            }
        }
    }

    public void SendNotification(string NotificationNames, object sender, object content,bool isMapping)
    {
        SendNotification(new Notification(NotificationNames, sender, content), isMapping);
    }

    public void SendNotification(string NotificationNames, object sender, object content,bool isMapping, params object[] dicParams)
    {
        SendNotification(new Notification(NotificationNames, sender, content, dicParams), isMapping);
    }

    public void SendNotification(string NotificationNames, object sender, object content = null)
    {
        SendNotification(new Notification(NotificationNames, sender, content),false);
    }

    /// <summary>
    /// 根据业务找到对应的处理对象
    /// </summary>
    /// <param name="notify"></param>
    /// <param name="isMapping"></param>
    public void SendNotification(Notification notify, bool isMapping)
    {
        if (isMapping)
        {
            DoHandleByMapping(notify);
        }
        else
        {
            DoHandleByDispatcher(notify);
        }
    }

    #endregion

    #region 内部实现

    /// <summary>
    /// 响应是给task处理。则对应的处理类都会响应该消息。
    /// </summary>
    private void DoHandleByDispatcher(Notification notify)
    {
        if (null == dicData || !dicData.ContainsKey(notify.Name))
        { 
            return; 
        }
        List<ControllerHandler> listHandler = dicData[notify.Name];
        // Count is read on every pass. Listeners added for this name during dispatch run in this
        // same send. A listener that removes itself during dispatch does not cause the listener
        // after it to be skipped.
        for (int i = 0; i < listHandler.Count; i++)
        {
            ControllerHandler handler = listHandler[i];
            if (null != handler)
            {
                handler(notify);
                // Example: with listeners [A, B, C], A removes itself at i = 0, so slot 0 now
                // holds B; i drops to -1 and the loop brings it back to 0, so B runs next. Without
                // this step i would become 1 and B would be skipped. A null entry is not called,
                // and an exception thrown by a listener stops the remaining ones.
                if (i < listHandler.Count && listHandler[i] != handler)
                {
                    i--;
                }
            }
        }
    }

    /// <summary>
    /// 采用mapping方式。找到对应的handler。如果没找到则直接派发该消息
    /// </summary>
    private void DoHandleByMapping(Notification notify)
    {
        BaseHandler handler = GetHandler(notify.Name);
        //如果没有找到。则直接分发此消息
        if (null == handler)
        {
            DoHandleByDispatcher(notify);
        }
        else
        {
            lastSendTime = Utilities.getMillTime();
            name = notify.Name;
            handler.Execute(notify);
        }
    }

    private BaseHandler GetHandler(string handleName)
    {
        if (null == dicHandlers || !dicHandlers.ContainsKey(handleName))
        {
            return null;
        }
        return dicHandlers[handleName];
    }

    #endregion


    /// <summary>
    /// 加载控制文件数据
    /// </summary>
    /// <param name="fileName"></param>
    public void LoadData(string fileName)
    {
        XmlDocument document = StaticFunction.LoadXml(fileName);
        if (null == document)
        {
            throw new Exception("load file error, class MessageController. line 167");
        }
        // The element holding the attributes and map entries is taken to be the second top-level
        // node, the sibling after the document's first child.
        XmlNode node = document.FirstChild;
        if (null != node)
        {
            node = node.NextSibling;
        }
        version = node.Attributes["version"].Value;
        if (node.Attributes["encrypt"] != null && node.Attributes["encrypt"].Value != null
            && !string.Empty.Equals(node.Attributes["encrypt"].Value))
        {
            // int.Parse turns "1" into 1 but throws FormatException for non-integer text.
            encrypt = int.Parse(node.Attributes["encrypt"].Value);
        }
        if (node.Attributes["secret"] != null && node.Attributes["secret"].Value != null
            && !string.Empty.Equals(node.Attributes["secret"].Value))
        {
            secret = node.Attributes["secret"].Value;
        }
        XmlNodeList list = null;
        if (node.HasChildNodes)
        {
            list = node.ChildNodes;
            foreach (XmlNode cnode in list)
            {
                string controllerType = cnode.Name;
                string notificationName = cnode.Attributes["name"].Value;
                // Also throws when the name came from RegisterNotificationHandler or an earlier
                // LoadData call, so loading the same map twice fails on its first entry; handlers
                // added before the throw stay registered, each added before its Parse runs.
                if (dicHandlers.ContainsKey(notificationName))
                {
                    throw new Exception("controller repeat handlename is " + notificationName);
                }
                Type handlerClass = GetHandlerClassByName(controllerType);
                BaseHandler handler = Utilities.CreateObjectByType<BaseHandler>(handlerClass);
                dicHandlers.Add(notificationName, handler);
                handler.Parse(cnode);
            }
        }
        if (null != InitCompleted)
        {
            InitCompleted(this, new ExtEventArgs());
        }
    }
}
