/*
 * Reads VIP levels from the Config/VIPConfig XML into a lazily created singleton list. Load takes
 * the second top-level node as the root and turns each level_up child element into a VipData,
 * appended in document order. Other elements are skipped.
 */
using System;
using UnityEngine;
using System.Xml;
using System.Collections.Generic;

// vip数据
public class VipData
{
	public int level_up_exp;
    public double buy_money;
    public int bonus;
    public int buy_back_add_num;
}

// vip配置
public class VipConfig
{
	List<VipData> mVipDataList = new List<VipData>();

	#region
	static VipConfig mInst = null;
	public static VipConfig Instance
	{
		get
		{
			if (mInst == null)
			{
				mInst = new VipConfig();
			}

			return mInst;
		}
	}
	#endregion

	public List<VipData> GetVipList()
	{
		return mVipDataList;
	}

	public void Load()
	{
		XmlDocument xd = StaticFunction.LoadXml("Config/VIPConfig");

		if (xd == null)
		{
			return;
		}

		XmlNode root = xd.FirstChild;

		if (root == null)
		{
			return;
		}
		// The list is cleared only after the file and root are found, so a missing file keeps the
		// previous list.
		mVipDataList.Clear();
		root = root.NextSibling;

		XmlNodeList xnList = root.ChildNodes;

		for (int i = 0; i < xnList.Count; i++)
		{
			XmlElement xe = xnList[i] as XmlElement;

			if (xe == null)
			{
				continue;
			}
			AnalysisVipInfo(xe);
		}																	
	}

	void AnalysisVipInfo(XmlElement rootNode)
	{
		if (rootNode == null)
		{
			return;
		}
		if (rootNode.Name != "level_up")
		{
			return;
		}
		VipData data = new VipData();

		// A missing attribute or non-numeric text throws, leaving the levels read so far in the
		// list.
		data.buy_back_add_num = Convert.ToInt32(rootNode.Attributes["buy_back_add_num"].Value);
		data.level_up_exp = Convert.ToInt32(rootNode.Attributes["level_up_exp"].Value);
		data.buy_money = Convert.ToDouble(rootNode.Attributes["buy_money"].Value);
        data.bonus = Convert.ToInt32(rootNode.Attributes["bonus"].Value);
        mVipDataList.Add(data);
	}
}
