/*
 * Adds no members; every value is read through inherited GetPrototypeValue.
 */
using UnityEngine;

public class BuyCoinProtoType : BaseDataPrototype
{
}
