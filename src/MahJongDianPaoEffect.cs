/*
 * Adds no members; uses MahJongEffectBase behaviour, such as PlaySpineEffect by prefab name.
 */
using UnityEngine;
using Spine.Unity;
using Spine;
using SolnoVia;

public class MahJongDianPaoEffect : MahJongEffectBase
{

}
