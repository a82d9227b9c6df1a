/*
 * Subclass with no members; values are fetched through BaseDataPrototype's attribute dictionary.
 */
using UnityEngine;

public class DungeonPrototype : BaseDataPrototype
{
}
