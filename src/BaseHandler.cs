/*
 * Reads a handler's index, filter type and name from an XML node's attributes, then passes the
 * node to the OnParse hook; Execute forwards each notification to the OnExecute hook, and both
 * hooks are empty for subclasses to override.
 */
using System;
using System.Xml;

public class BaseHandler
{
	protected EnumFilterType filterType;
	private string name = string.Empty;
	public string Name
	{
		get { return name; }
		private set
		{
			name = value;
		}
	}
	private int index = 0;
	public int Index
	{
		get { return index; }
		protected set { index = value; }
	}
	public void Parse(XmlNode data)
	{
		if (data == null)
		{
			return;
		}
		//通知索引
		if (data.Attributes["notification_index"] != null)
		{
			// TryParse writes 0 when the value is not an integer, so a malformed attribute resets
			// index, and likewise makes filterType the enum's 0 value.
			int.TryParse(data.Attributes["notification_index"].Value.ToString(), out index);
		}
		//过滤类型
		if (data.Attributes["notification_filter"] != null)
		{
			int type = 0;
			int.TryParse(data.Attributes["notification_filter"].Value.ToString(), out type);
			filterType = (EnumFilterType)type;
		}
		if (data.Attributes["name"] != null)
		{
			name = data.Attributes["name"].Value;
		}

		OnParse(data);
	}


	protected virtual void OnParse(XmlNode data)
	{

	}


	public void Execute(Notification notify)
	{
		OnExecute(notify);
	}

	protected virtual void OnExecute(Notification notify)
	{

	}
}
