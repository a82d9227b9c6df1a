/*
 * Fills a static name-to-atlas dictionary from the inspector list on Awake, replacing any earlier
 * one. GetAtlas returns the match or null, and a duplicate atlas name makes Add throw.
 */
using UnityEngine;
using System.Collections.Generic;

public class AtlasManager : MonoBehaviour {

	static Dictionary<string, UIAtlas> atlasDic = null;

	public UIAtlas[] atlasList;

	void Awake()
	{
		init();
	}

	void init()
	{
		atlasDic = new Dictionary<string, UIAtlas>();
		if (atlasList != null)
		{
			foreach(var atlas in atlasList)
			{
				atlasDic.Add(atlas.name, atlas);
			}

		}
	}
	

	static public UIAtlas GetAtlas(string name)
	{
		if ((name != null) && atlasDic.ContainsKey(name))
		{
			return atlasDic[name];
		}

		return null;
	}

}
