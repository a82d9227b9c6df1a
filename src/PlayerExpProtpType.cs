/*
 * Plain subclass; values stay in BaseDataPrototype's attribute dictionary.
 */
using UnityEngine;

public class PlayerExpProtpType : BaseDataPrototype
{
}
