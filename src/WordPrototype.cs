/*
 * Memberless prototype class; LoadXml fills it from the WordPrototype table.
 */
using UnityEngine;

public class WordPrototype : BaseDataPrototype
{
    
}
