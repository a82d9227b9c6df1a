/*
 * Declares no fields; its parsed attributes stay in the inherited dictionary.
 */
using UnityEngine;

public class GrimoirePrototype : BaseDataPrototype
{
}
