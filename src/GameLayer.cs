/*
 * Unity layer numbers and a default layer name, kept as constants. The numbers fall within Unity's
 * 0 to 31 layer range. layerTower and sprite both use 11, so objects assigned either name end up
 * on the same layer and share its mask and collision settings. Nothing is layer 0.
 */
using UnityEngine;

///<summary>
///游戏对象层级
///</summary>
///
public class GameLayer
{
    public const int Nothing = 0;                  // 用于在PC下调试
    public const int UI = 8;                       // 2D格子UI - 界面
    public const int UI_3D = 9;                    // 3D-UI界面
    public const int layerTower = 11;              // 预览状态的塔
    public const int sprite = 11;                  // 主角，NPC
    public const int Mpw = 12;                     // 子弹
    public const int Hero = 13;                    // 描边的Hero
    public const int CicleLayer = 14;              // 场景特效层
    public const int MoveBlock = 15;               // body碰撞
    public const int CullObjLayer = 18;            // 裁掉的物体
    public const int layerOverlay = 25;            // 地形上覆盖着的渲染材质？
    public const int layerTerrain = 27;            // terrain
    public const int layerPlatform = 28;           // 影子，地面一些物体 
    public const int castleInfoLayer = 29;         // UI城堡HP
    public const int othersLayer = 31;             // 构建，预览状态

    public const string Default = "default";
}
