using System.Collections.Generic;

namespace Spine {
public class RotateTimeline : CurveTimeline {
	protected const int PREV_FRAME_TIME = -2, FRAME_VALUE = 1;

	internal int boneIndex;
	internal float[] frames;

	public RotateTimeline (int frameCount) : base(frameCount) {
		// Keys are stored as interleaved pairs of time then angle, so 3 keys take 6 floats.
		frames = new float[frameCount << 1];
	}

	/// <summary>The index of the bone that will be modified.</summary>
	public int BoneIndex {
		get { return boneIndex; }
		set { boneIndex = value; }
	}

	/// <summary>The time in seconds and angle in degrees for each key frame.</summary>
	public float[] Frames {
		get { return frames; }
		set { frames = value; }
	}

	/// <summary>Sets the time in seconds and the angle in degrees for the specified key frame.</summary>
	public void SetFrame (int frameIndex, float time, float angle) {
		frameIndex <<= 1;
		frames[frameIndex] = time;
		frames[frameIndex + 1] = angle;
	}

	override public void Apply (Skeleton skeleton, float lastTime, float time, List<Event> firedEvents, float alpha) {
		float[] frames = this.frames;
		if (time < frames[0]) return; // Time is before first frame.

		Bone bone = skeleton.bones[boneIndex];

		if (time >= frames[frames.Length - 2]) { // Time is after last frame.
			float amount = bone.data.rotation + frames[frames.Length - 1] - bone.rotation;
			while (amount > 180)
				amount -= 360;
			while (amount < -180)
				amount += 360;
			bone.rotation += amount * alpha;
			return;
		}

		// Interpolate between the previous frame and the current frame.
		int frame = Animation.binarySearch(frames, time, 2);
		float prevRotation = frames[frame - 1];
		float frameTime = frames[frame];
		// percent is how far time lies between the previous key and this one. Previous key 1.0 s,
		// this key 2.0 s, time 1.25 s gives 1 - (-0.75 / -1) = 0.25.
		float percent = 1 - (time - frameTime) / (frames[frame + PREV_FRAME_TIME] - frameTime);
		percent = GetCurvePercent((frame >> 1) - 1, percent < 0 ? 0 : (percent > 1 ? 1 : percent));

		float amount2 = frames[frame + FRAME_VALUE] - prevRotation;
		// Wrapping into [-180, 180] takes the shorter turn: 170 to -170 differs by -340, which
		// becomes +20.
		while (amount2 > 180)
			amount2 -= 360;
		while (amount2 < -180)
			amount2 += 360;
		// The target becomes an offset from the current rotation, wrapped again and scaled by
		// alpha for mixing.
		amount2 = bone.data.rotation + (prevRotation + amount2 * percent) - bone.rotation;
		while (amount2 > 180)
			amount2 -= 360;
		while (amount2 < -180)
			amount2 += 360;
		bone.rotation += amount2 * alpha;
	}
}
}
