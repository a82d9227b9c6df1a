/*
 * Adds nothing to BaseDataPrototype; its attributes are read by enum key.
 */
using UnityEngine;

public class EnemyAIProtoType : BaseDataPrototype
{
}
