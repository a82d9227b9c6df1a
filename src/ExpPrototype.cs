/*
 * Empty BaseDataPrototype subclass; callers read values with GetPrototypeValue directly.
 */
using UnityEngine;

public class ExpPrototype : BaseDataPrototype
{
}
