/*
 * Wraps a single Vector3 giving the spacing between cards.
 */
using UnityEngine;

public class LongCardSpace{
    public Vector3 card_space_position;
}
