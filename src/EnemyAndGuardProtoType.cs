/*
 * No members of its own; relies entirely on BaseDataPrototype's attribute lookup.
 */
using UnityEngine;

public class EnemyAndGuardProtoType : BaseDataPrototype
{
}
