/*
 * No members beyond BaseDataPrototype; values come from its attribute dictionary.
 */
using UnityEngine;

public class ItemPrototype : BaseDataPrototype
{
}
