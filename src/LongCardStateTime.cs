/*
 * Holds two unsigned values, one for free rooms and one for private rooms.
 */
using UnityEngine;
using iBoxDB.LocalServer;

public class LongCardStateTime
{
    public uint free_room ;
    public uint private_room;
}
