// Stands in for the rest of the Spine runtime (spine-csharp and spine-unity 2.x) next to the pieces
// the project holds in src/Spine. Nothing is drawn. The skeleton art (the .json the
// prefabs point at) is not written, so a skeleton holds every animation asked of it by name, each
// DefaultDuration seconds long. AnimationState keeps its tracks, advances them each frame and fires
// End when a track is replaced, cleared, or a non-looping animation has played to its end (as 2.x
// does).
using System.Collections.Generic;
using UnityEngine;

// The project imports this namespace and calls nothing in it.
namespace Spine.Unity { }

namespace Spine
{
    public class Event
    {
    }

    public class AtlasPage
    {
    }

    public class Animation
    {
        public const float DefaultDuration = 1f;

        public Animation(string name, float duration)
        {
            Name = name;
            Duration = duration;
        }

        public string Name { get; private set; }

        public float Duration { get; set; }

        /// <summary>values holds frames of step floats, the first the time; returns the index of the first frame after target.</summary>
        internal static int binarySearch(float[] values, float target, int step)
        {
            int low = 0, high = values.Length / step - 1;
            while (low < high)
            {
                int mid = (low + high) / 2;
                if (values[mid * step] <= target) low = mid + 1;
                else high = mid;
            }
            return low * step;
        }
    }

    public class SkeletonData
    {
        public List<Animation> animations = new List<Animation>();

        public Animation FindAnimation(string animationName)
        {
            foreach (Animation a in animations)
                if (a.Name == animationName) return a;
            Animation added = new Animation(animationName, Animation.DefaultDuration);
            animations.Add(added);
            return added;
        }
    }

    public class BoneData
    {
        public float rotation;
    }

    public class Bone
    {
        public BoneData data;
        public float rotation;
    }

    public class Skeleton
    {
        public SkeletonData data;
        public List<Bone> bones = new List<Bone>();

        public Skeleton(SkeletonData data) { this.data = data; }

        public SkeletonData Data { get { return data; } }
    }

    public abstract class CurveTimeline : Timeline
    {
        public CurveTimeline(int frameCount)
        {
        }

        public abstract void Apply(Skeleton skeleton, float lastTime, float time, List<Event> firedEvents, float alpha);

        /// <summary>Nothing sets a curve here, so every key eases linearly.</summary>
        public float GetCurvePercent(int frameIndex, float percent) { return percent; }
    }

    public class TrackEntry
    {
        public Animation Animation;
        public bool Loop;
        public float Time;
    }

    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);

        public event StartEndDelegate Start, End;

        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public TrackEntry GetCurrent(int trackIndex) { return trackIndex < tracks.Count ? tracks[trackIndex] : null; }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            ClearTrack(trackIndex);
            while (tracks.Count <= trackIndex) tracks.Add(null);
            TrackEntry entry = new TrackEntry { Animation = animation, Loop = loop };
            tracks[trackIndex] = entry;
            if (Start != null) Start(this, trackIndex);
            return entry;
        }

        public void ClearTrack(int trackIndex)
        {
            if (GetCurrent(trackIndex) == null) return;
            tracks[trackIndex] = null;
            if (End != null) End(this, trackIndex);
        }

        public void Update(float delta)
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                TrackEntry entry = tracks[i];
                if (entry == null) continue;
                entry.Time += delta;
                if (!entry.Loop && entry.Time >= entry.Animation.Duration) ClearTrack(i);
            }
        }
    }
}

/// <summary>Plays AnimationName from Awake (and again on Reset) and advances it every frame.</summary>
public class SkeletonAnimation : MonoBehaviour
{
    /// <summary>The starting animation, which the prefab sets; the project's effects look up "play".</summary>
    public string AnimationName = "play";
    public bool loop;
    public float timeScale = 1;
    public Spine.Skeleton skeleton;
    public Spine.AnimationState state;

    void Awake()
    {
        Reset();
    }

    public virtual void Reset()
    {
        skeleton = new Spine.Skeleton(skeleton != null ? skeleton.data : new Spine.SkeletonData());
        state = new Spine.AnimationState();
        if (!string.IsNullOrEmpty(AnimationName))
            state.SetAnimation(0, skeleton.data.FindAnimation(AnimationName), loop);
    }

    /// <summary>Sets whether the starting animation repeats, for the animation playing now too.</summary>
    public void SetLoop(bool loop)
    {
        this.loop = loop;
        Spine.TrackEntry entry = state != null ? state.GetCurrent(0) : null;
        if (entry != null) entry.Loop = loop;
    }

    void Update()
    {
        if (state != null) state.Update(Time.deltaTime * timeScale);
    }
}
