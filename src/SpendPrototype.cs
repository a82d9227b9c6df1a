/*
 * No members of its own; use inherited GetPrototypeValue for data.
 */
using UnityEngine;

public class SpendPrototype : BaseDataPrototype
{
}
