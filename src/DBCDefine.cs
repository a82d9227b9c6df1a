/*
 * Plain data records with public fields and no behaviour, describing buildings, level-up costs,
 * tutorial display data, heroes and missions. As structs, a default instance has zero numbers and
 * null strings and lists. The generic collections import serves the two list fields.
 */
using System.Collections.Generic;

internal struct _DATABASE_DEFINE
{
    private int idDatabase;
    private string pFileName;
}

public struct _DBC_BUILDING_DEFINE
{
    public int nID;
    public string strName;
    public string strDescribe;
    public string strImage;
    public int nEventId;
    public string strScriptFunction;
    public int nBoardOffsetX;
    public int nBoardOffsetY;
    public int nAnimateOffsetX;
    public int nAnimateOffsetY;
    public int nBuildWidthReduce;
    public int nBuildHighReduce;
    public int nBuildType;
}

/// <summary>
/// Each instance pairs a building type and level with gold, elixir, diamond and time fields that
/// hold that level-up's cost.
/// </summary>
public struct _DBC_BUILDING_LEVEL_UP_DEFINE
{
    public int nDataID;
    public string strBuildingName;
    public int nBuildingType;
    public int nLevel;
    public int nLevelUpNeedGold;
    public int nLevelUpNeedElixir;
    public int nLevelUpNeedDiamond;
    public int nLevelUpNeedTime;
    /// <summary>
    /// A List is a reference type, so copying this struct copies only the reference, and both
    /// copies then share one list.
    /// </summary>
    public List<DATAPAIR> vLevelUpNeedBuildingList;
}

/// <summary>
/// The prefab transform is spread over nine floats: three each for position, rotation and scale,
/// along X, Y and Z.
/// </summary>
public struct _DBC_BUILDING_TUTOIAL_INFO_DEFINE
{
    public int nType;
    public string strBuildingName;
    public string strBuildingDesc;
    public string strBuildingIcon;
    public string strBuildingPrefab;
    public float fBuildingPrefabPosX;
    public float fBuildingPrefabPosY;
    public float fBuildingPrefabPosZ;
    public float fBuildingPrefabRotateX;
    public float fBuildingPrefabRotateY;
    public float fBuildingPrefabRotateZ;
    public float fBuildingPrefabScaleX;
    public float fBuildingPrefabScaleY;
    public float fBuildingPrefabScaleZ;
}

public struct _DBC_CASTLE_HEART_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nMaxRoomNum;
    public int nMaxSpaceNum;
    public int nShopLevel;
    public int nMaxGuardEnergy;
}

/// <summary>
/// The gold mine and elixir collector records share one layout, as do the two storage records,
/// which lack a production field.
/// </summary>
public struct _DBC_ELIXIR_COLLECTOR_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nProduction;
    public int nCapacity;
}

public struct _DBC_ELIXIR_STORAGE_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nCapacity;
}

public struct _DBC_GOLD_MINE_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nProduction;
    public int nCapacity;
}

public struct _DBC_GOLD_STORAGE_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nCapacity;
}

public struct _DBC_HERO_INFO_DEFINE
{
    public int nID;
    public string strHeroName;
    public string strHeroDesc;
    public string strHeroIcon;
    public string strHeroPrefab;
    public int nUpgradeCostGold;
}

public struct _DBC_HERO_TOTEM_DEFINE
{
    public int nBuildingID;
    public string strBuildingName;
    public int nLevel;
    public int nHeroMaxLevel;
}

public struct _DBC_MISSION_DEFINE
{
    public int nID;
    public int nType;
    public string strName;
    public int nPreMissionID;
    public string strMissionTarget;
    public string strTargetCategory;
    public string strTargetLogicID;
    public string strParam1;
    public string strParam2;
    public string strDesc;
    public string strMissionReward;
    /// <summary>
    /// It sits beside the reward string, and nothing here keeps the two in step; the list stays
    /// null until assigned.
    /// </summary>
    public List<int> MissionReward;
}
