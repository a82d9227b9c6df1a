/*
 * Empty subclass; all its data is read through inherited GetPrototypeValue.
 */
using UnityEngine;

public class MainBasePrototype : BaseDataPrototype
{
}
