/*
 * Fades the bg object's alpha to zero over 0.18 seconds, then loads the BeginGame scene.
 */
using UnityEngine;

public class GameStart : MonoBehaviour
{
    public GameObject bg;

    void Start()
    {
        EventDelegate.Add(TweenAlpha.Begin(bg, 0.18f, 0.0f).onFinished, delegate()
        {
            Application.LoadLevel("BeginGame");
        });
    }

}
