/*
 * Loads SDK settings from the Config/SDKConfig XML into a lazily created singleton. Load takes the
 * second top-level node as the root and hands every child element to all three parsers. Each
 * parser ignores elements that do not carry its own name. Share SDK entries are collected by name,
 * while the Bugly and TalkingData settings are single objects that later matching elements
 * overwrite.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;

// share sdk 配置
public class ShareSDKData
{
	public string name = string.Empty;
	public string appid = string.Empty;
	public string appSecret = string.Empty;
}

// Bugly SDK 
public class BuglySDKData
{
	public string name = string.Empty;
	public string appid = string.Empty;
	public string appSecret = string.Empty;
}



// talking data
public class TalkingData
{
	public string appid = string.Empty;
	public string channelId = string.Empty;
}

public class SDKConfig
{
	Dictionary<string, ShareSDKData> mShareSDKList = new Dictionary<string, ShareSDKData>();
	BuglySDKData mBuglySDKData = new BuglySDKData();
	TalkingData mTalkingData = new TalkingData();	// talking data

	#region
	static SDKConfig mInst = null;

	public static SDKConfig Instance
	{
		get
		{
			if (mInst == null)
			{
				mInst = new SDKConfig();
			}
			return mInst;
		}
	}
	#endregion

	//返回share sdk
	public ShareSDKData GetShareSDKData(string name)
	{
		// Returns null when no entry has the name, including when nothing was loaded.
		for (int i = 0; i < mShareSDKList.Count; i++)
		{
			if (mShareSDKList.ContainsKey(name))
			{
				return mShareSDKList[name];
			}
		}

		return null;
		
	}

	// 返回talking data
	public TalkingData GetTalkingData()
	{
		return mTalkingData;
	}

	// 返回Bugly配置
	public BuglySDKData GetBuglySDKData(string name)
	{
		// The name argument is not used; there is only one Bugly setting.
		return mBuglySDKData;
	}
	
	public void Load()
	{
		XmlDocument xd = StaticFunction.LoadXml("Config/SDKConfig");

		if (xd == null)
		{
			return;
		}

		XmlNode root = xd.FirstChild;

		if (root == null)
		{
			return;
		}

		// The first top-level node is taken to come before the root element, as an XML declaration
		// would.
		root = root.NextSibling;

		XmlNodeList xnList = root.ChildNodes;

		for (int i = 0; i < xnList.Count; i++)
		{
			XmlElement xe = xnList[i] as XmlElement;

			if (xe == null)
			{
				continue;
			}

			// 解析分享sdk
			AnalysisShareSDK(xe);

			// 解析Bugly sdk		
			AnalysisBuglySDK(xe);			

			// 解析talking data sdk		
			AnalyTalkingSDK(xe);
		}																	
	}

	void AnalyTalkingSDK(XmlElement rootNode)
	{
		if (rootNode == null)
		{
			return;
		}
		if (rootNode.Name != "TalkingSDK")
		{
			return;
		}

		// A missing attribute makes the indexer return null, so reading Value throws.
		mTalkingData.appid = rootNode.Attributes["appid"].Value;

		mTalkingData.channelId = rootNode.Attributes["channelId"].Value;
	}

	// 分析分享sdk的定义
	void AnalysisShareSDK(XmlElement root)
	{
		if(root.Name != "shareSDK")
		{
			return;
		}
		
		ShareSDKData data = new ShareSDKData();
		data.name = root.Attributes["shareSDK"].Value;
		data.appid = root.Attributes["appid"].Value;
		data.appSecret = root.Attributes["appSecret"].Value;

		// Add throws on a repeated name, and so does running Load twice over the same file.
		mShareSDKList.Add(data.name, data);
	}

	// 分析Bugly SDK
	public void AnalysisBuglySDK(XmlElement root)
	{
		if(root.Name != "buglySDK")
		{
			return;
		}
		
		mBuglySDKData.name = root.Attributes["shareSDK"].Value;
		mBuglySDKData.appid = root.Attributes["appid"].Value;
		mBuglySDKData.appSecret = root.Attributes["appSecret"].Value;
	}
}
