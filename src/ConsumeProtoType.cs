/*
 * Plain BaseDataPrototype subclass with no fields or overrides of its own.
 */
using UnityEngine;

public class ConsumeProtoType : BaseDataPrototype
{
}
