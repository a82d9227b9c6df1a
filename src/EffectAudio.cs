/*
 * Pairs an audio source with the id of the effect that is using it.
 */
using UnityEngine;

public class EffectAudio {
    public AudioSource source;//播放这个效果声音的数据对象
    public int id;//当前效果的id。释放当前的源的时候也要保证是当前的这个效果要释放否则取消释放该源
	public EffectAudio()
    {
    }
}
