/*
 * Queue items for PaoMaDengModule; the two empty subclasses type its two queues.
 */
using UnityEngine;

public class PaoMaDengDate
{
    public ulong pid;
    public string content;
    public bool isSystem;
}

public class CommonPaoMaDengData : PaoMaDengDate
{

}

public class SystemPaoMaDengData : PaoMaDengDate
{

}
