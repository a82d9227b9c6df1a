/*
 * Adds no members; data is read through BaseDataPrototype's GetPrototypeValue.
 */
using UnityEngine;

public class NewbieGuidePrototype : BaseDataPrototype
{
}
