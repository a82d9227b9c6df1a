/*
 * Plays the clip named by a prototype for the current dialect, falling back to dialect 1. Switches
 * and volumes are not cached: each access reads or writes the shared settings table. Load must run
 * before any playback; until then PlayGameAudio returns without playing. Effect sources are reused
 * once they stop playing, and only the most recent background id is remembered.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 声音管理: 声音 id 即 AudioPrototype 的原型 ID; 类型 1 为背景音乐, 其余为音效.
/// 背景音乐与每个音效各用一个 AudioSource, 挂在常驻的 AudioManager 物体上.
/// </summary>
public class AudioManager
{
    private static AudioManager mInstance = null;

    public static AudioManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new AudioManager();
            }
            return mInstance;
        }
    }

    private const int BACKGROUND_TYPE = 1;

    private GameObject mAudioObject;
    private AudioSource mBackgroundSource;
    private List<EffectAudio> mEffectList = new List<EffectAudio>();
    /// <summary>
    /// The id of the last background track requested. It is stored even while music is switched
    /// off, so PlayBackgroundAudio can start it later; 0 means none has been requested.
    /// </summary>
    private int mBackgroundID = 0;

    // 开关, 音量与方言都存在设置表里 (SettingModule 同一张表), 登录后读回的设置在重启后仍然有效.
    private float mSoundVolum
    {
        get { return db.UnityDBCS.GetInstance().GetSetingTable().SoundVolum; }
        set { db.UnityDBCS.GetInstance().GetSetingTable().SoundVolum = value; }
    }

    private float mMusicVolum
    {
        get { return db.UnityDBCS.GetInstance().GetSetingTable().MusicVolum; }
        set { db.UnityDBCS.GetInstance().GetSetingTable().MusicVolum = value; }
    }

    /// <summary>
    /// 背景音乐开关.
    /// </summary>
    public bool BackgroundState
    {
        get { return db.UnityDBCS.GetInstance().GetSetingTable().Sound; }
        set { db.UnityDBCS.GetInstance().GetSetingTable().Sound = value; }
    }

    /// <summary>
    /// 音效开关.
    /// </summary>
    public bool EffectState
    {
        get { return db.UnityDBCS.GetInstance().GetSetingTable().EffectSound; }
        set { db.UnityDBCS.GetInstance().GetSetingTable().EffectSound = value; }
    }

    /// <summary>
    /// 方言 (1 起), 选择 AudioPrototype 中同序号的资源.
    /// </summary>
    public int LanguageType
    {
        get { return db.UnityDBCS.GetInstance().GetSetingTable().LanguageType; }
        set { db.UnityDBCS.GetInstance().GetSetingTable().LanguageType = value; }
    }

    public void Load()
    {
        // Repeated calls keep a single object. DontDestroyOnLoad keeps the sources alive across
        // scene changes.
        if (mAudioObject != null)
        {
            return;
        }
        mAudioObject = new GameObject("AudioManager");
        GameObject.DontDestroyOnLoad(mAudioObject);
        mBackgroundSource = mAudioObject.AddComponent<AudioSource>();
        // Only the background source loops unconditionally; effect sources take their loop flag
        // from the prototype on each play.
        mBackgroundSource.loop = true;
    }

    public void PlayGameAudio(EnumGameAudio audio)
    {
        PlayGameAudio((int)audio);
    }

    public void PlayGameAudio(int audioID)
    {
        AudioPrototype proto = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        // Before Load, mAudioObject is null, so unknown ids and early calls both play nothing.
        if (proto == null || mAudioObject == null)
        {
            return;
        }
        string name = null;
        // Example: with LanguageType 3 and names only for dialects 1 and 2, dialect 1's clip
        // plays. If neither dialect has a name, nothing plays.
        if (!proto.mDicAudioName.TryGetValue(LanguageType, out name) && !proto.mDicAudioName.TryGetValue(1, out name))
        {
            return;
        }
        AudioClip clip = ResourcesManager.Instance.GetResources("Audio/" + name) as AudioClip;
        if (proto.Type == BACKGROUND_TYPE)
        {
            // The id is recorded before the switch check, so turning music on later can replay the
            // track that was requested while it was off.
            mBackgroundID = audioID;
            if (!BackgroundState)
            {
                return;
            }
            mBackgroundSource.clip = clip;
            mBackgroundSource.volume = mMusicVolum;
            mBackgroundSource.Play();
            return;
        }
        if (!EffectState)
        {
            return;
        }
        // Takes the first source that is not playing; a paused source also counts as not playing.
        // A new source is added only when all are busy, so the list grows to the largest number of
        // effects that played at once and never shrinks.
        EffectAudio effect = mEffectList.Find(e => !e.source.isPlaying);
        if (effect == null)
        {
            effect = new EffectAudio();
            effect.source = mAudioObject.AddComponent<AudioSource>();
            mEffectList.Add(effect);
        }
        effect.id = audioID;
        effect.source.clip = clip;
        effect.source.loop = proto.Loop;
        effect.source.volume = mSoundVolum;
        // DelayTime is in milliseconds; for example, 1500 becomes a delay of 1.5 seconds.
        effect.source.PlayDelayed(proto.DelayTime / 1000.0f);
    }

    /// <summary>
    /// 重新播放最后一首背景音乐.
    /// </summary>
    public void PlayBackgroundAudio()
    {
        if (mBackgroundID != 0)
        {
            // Replays through PlayGameAudio, so the switch, the dialect and the volume are read
            // again and the clip is loaded again.
            PlayGameAudio(mBackgroundID);
        }
    }

    public void StopBackgroundAudio()
    {
        if (mBackgroundSource != null)
        {
            mBackgroundSource.Stop();
        }
    }

    public void IsPauseBackgroundAudio(bool isPause)
    {
        if (mBackgroundSource == null)
        {
            return;
        }
        if (isPause)
        {
            mBackgroundSource.Pause();
        }
        else if (BackgroundState)
        {
            mBackgroundSource.UnPause();
        }
    }

    public void StopEffectAudio()
    {
        foreach (EffectAudio effect in mEffectList)
        {
            effect.source.Stop();
        }
    }

    public void StopEffectAudio(int audioID)
    {
        foreach (EffectAudio effect in mEffectList)
        {
            // Stops every source currently holding this id, which may be more than one.
            if (effect.id == audioID)
            {
                effect.source.Stop();
            }
        }
    }

    public void PauseEffectAudio()
    {
        foreach (EffectAudio effect in mEffectList)
        {
            effect.source.Pause();
        }
    }

    public void SetSoundVolum(float volum)
    {
        // The value is saved to settings and applied to every existing effect source, idle ones
        // included. Sources created later read it when they play.
        mSoundVolum = volum;
        foreach (EffectAudio effect in mEffectList)
        {
            effect.source.volume = volum;
        }
    }

    public void SetMusicVolum(float volum)
    {
        mMusicVolum = volum;
        if (mBackgroundSource != null)
        {
            mBackgroundSource.volume = volum;
        }
    }
}
