/*
 * Plain holder for one server-supplied entry that PaoMaDengModule plays in turn.
 */
using UnityEngine;

public class HorceLampData
{
    public string Content;
    public string View;
    public long OpenTime;
    public long CloseTime;
    public long WaitTime;
}
