/*
 * Spine runtime contracts: attachment kinds, texture wrap modes, a loader for atlas page textures,
 * and timelines that apply animation between two times with a blend alpha.
 */
using System.Collections.Generic;

namespace Spine
{
    public enum AttachmentType
    {
        region = 0,
        boundingbox = 1,
        mesh = 2,
        skinnedmesh = 3,
    }

    public interface TextureLoader
    {
        void Load(AtlasPage page, string path);

        void Unload(object texture);
    }

    public enum TextureWrap
    {
        MirroredRepeat = 0,
        ClampToEdge = 1,
        Repeat = 2,
    }

    public interface Timeline
    {
        /// <summary>
        /// Events raised during the interval are added to the caller's list rather than returned.
        /// </summary>
        void Apply(Skeleton skeleton, float lastTime, float time, List<Event> events, float alpha);
    }
}
