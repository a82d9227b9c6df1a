/*
 * Empty subclass of BaseDataPrototype; its values come only through GetPrototypeValue.
 */
using UnityEngine;

public class AchievementPrototype : BaseDataPrototype
{
}
