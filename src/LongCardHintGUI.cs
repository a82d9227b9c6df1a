/*
 * A MonoBehaviour whose Start and Update callbacks do nothing.
 */
using UnityEngine;

public class LongCardHintGUI : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {

    }
}
