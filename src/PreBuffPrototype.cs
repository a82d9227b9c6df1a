/*
 * Overrides InitProperTy with an empty body, so the inherited InitProperTy never runs.
 */
using UnityEngine;

public class PreBuffPrototype : BaseDataPrototype
{
    protected override void InitProperTy()
    {
    }
}
