using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using GameEngine.ContentPipeline;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameEngine.Core;

namespace GameEngine.Graphics.Skinning
{

    /// <summary>
    /// List of one bone's keyframes, expected sorted by Time ascending; every lookup below relies
    /// on that order.
    /// </summary>
    public class Keyframes : List<Keyframe>
    {
        /// <summary>
        /// This is propably the fastest way as it has around n/2 steps each time it has to search if the complexity is high
        /// </summary>
        public int GetNearest(ref TimeSpan targetTime, int lastFrameIndex)
        {
            int count = this.Count;
            int sampleIndex = lastFrameIndex;

            // TimeSpan.CompareTo returns only -1, 0 or 1, so the equality checks below cover every
            // case.
            int timeCompare = this[sampleIndex].Time.CompareTo(targetTime);

            // traverse forwards
            if (timeCompare == -1)
            {
                if (sampleIndex == count - 1)
                {
                    return sampleIndex;
                    // No more keyframes, this is the newest one
                }
                else
                {
                    sampleIndex = lastFrameIndex + 1;
                    for (; sampleIndex < count; sampleIndex++)
                    {
                        if (this[sampleIndex].Time > targetTime)
                        {
                            // The first frame later than the target has been passed, so the one
                            // before it is the current frame.
                            return sampleIndex - 1; // We found our keyframe
                        }
                    }
                    return count - 1;
                }
            }
            else if (timeCompare == 1)
            {
                if (sampleIndex == 0)
                {
                    return sampleIndex; // No more keyframes, this is the oldest one
                }
                else
                {

                    sampleIndex = lastFrameIndex - 1;
                    for (; sampleIndex >= 0; sampleIndex--)
                    {
                        // The first frame at or before the target is the current frame.
                        if (this[sampleIndex].Time <= targetTime)
                        {
                            return sampleIndex; // We found our keyframe
                        }
                    }
                    return 0;
                }
            }

            // Reached when the target time equals the last frame's time.
            return lastFrameIndex; // Same keyframes as last time.
        }

        /// <summary>
        /// Circular search starting at lastFrameIndex that wraps past either end, for clips played
        /// forwards or in reverse. If no frame matches after one full lap, lastFrameIndex is
        /// returned.
        /// </summary>
        public int GetNearest(ref TimeSpan targetTime, int lastFrameIndex, bool backwards)
        {
            int count = this.Count;
            int sampleIndex = lastFrameIndex;

            if (!backwards)
            {

                bool first = true;
                // initial is never read; the loop starts at lastFrameIndex and stops when it comes
                // back to it.
                int initial = (lastFrameIndex - 1).GetCircularIndex(count);

                // traverse forwards
                while (first || sampleIndex != lastFrameIndex)
                {
                    first = false;

                    // A target exactly equal to a keyframe time matches that index.
                    if (targetTime >= this[sampleIndex].Time)
                    {
                        if (sampleIndex == count - 1 || targetTime < this[sampleIndex + 1].Time)
                        {
                            return sampleIndex;
                        }
                    }

                    sampleIndex = (sampleIndex + 1).GetCircularIndex(count);
                }
            }
            else
            {

                bool first = true;
                int initial = (lastFrameIndex + 1).GetCircularIndex(count);

                // traverse backwards
                while (first || sampleIndex != lastFrameIndex)
                {
                    first = false;

                    if (targetTime <= this[sampleIndex].Time)
                    {
                        // Indices 0 and 1 both return as soon as the target is at or before their
                        // own time.
                        if (sampleIndex <= 1 || targetTime > this[sampleIndex - 1].Time)
                        {
                            return sampleIndex;
                        }
                    }

                    sampleIndex = (sampleIndex - 1).GetCircularIndex(count);
                }

            }
            return lastFrameIndex; // Same keyframes as last time.
        }

        /// <summary>
        /// Binary search over the whole list. Returns the index of an exact match, otherwise the
        /// last frame before the key. A key before every frame gives -1, and an empty list gives
        /// -1.
        /// </summary>
        public int GetNearest(ref TimeSpan targetTime)
        {
            return binarySearch(this, 0, this.Count - 1, ref targetTime);

        }

        private int binarySearch(Keyframes sortedArray, int first, int last, ref TimeSpan key)
        {
            while (first <= last)
            {
                int mid = (first + last) / 2;  // compute mid point.
                if (key > sortedArray[mid].Time)
                    first = mid + 1;  // repeat search in top half.
                else if (key < sortedArray[mid].Time)
                    last = mid - 1; // repeat search in bottom half.
                else
                    return mid;     // found it. return position /////
            }
            // When the loop ends, last is one below first, so it points at the largest Time that
            // is smaller than key.
            return last;    // failed to find key
        }
    }

    /// <summary>
    /// One keyframe for a bone
    /// </summary>
    public class Keyframe : IContentReader
    {
        /// <summary>
        /// Bone Index for which this keyframe is for
        /// </summary>
        public int Bone { get; private set; }
        /// <summary>
        /// Time it should start with this pose
        /// </summary>
        public TimeSpan Time { get; private set; }
        /// <summary>
        /// Transformation matrix
        /// </summary>
        public Matrix Transform { get; private set; }

        /// <summary>
        /// Construct a keayframe
        /// </summary>
        /// <param name="bone">Index of bone</param>
        /// <param name="time">Time to position at</param>
        /// <param name="transform">Transformation matrix</param>
        public Keyframe(int bone, TimeSpan time, Matrix transform)
        {
            this.Bone = bone;
            this.Time = time;
            this.Transform = transform;
        }

        /// <summary>
        /// Needed by the content reader, which creates an empty instance and then calls Read.
        /// </summary>
        protected Keyframe()
        {
        }


        #region IContentReader Members

        /// <summary>
        /// Field order must match the order the content writer used: bone, time, transform.
        /// </summary>
        public void Read(ContentReader input)
        {
            this.Bone = input.ReadInt32();
            this.Time = input.ReadObject<TimeSpan>();
            this.Transform = input.ReadMatrix();
        }

        #endregion
    }

    

    /// <summary>
    /// Holds every keyframe in file order and, after Read, the same keyframes grouped by bone
    /// index.
    /// </summary>
    public class AnimationClip : IContentReader
    {
        /// <summary>
        /// Duration of the entire animation
        /// </summary>
        public TimeSpan Duration { get; private set; }


        private List<Keyframe> _Keyframes = new List<Keyframe>();
        /// <summary>
        /// Keyframes sortered from Animation time 0 to Duration.
        /// </summary>
        public List<Keyframe> Keyframes
        {
            get { return this._Keyframes; }
        }


        private Keyframes[] _BoneKeyframes;
        /// <summary>
        /// Keyframes sorted for each bone
        /// </summary>
        public Keyframes[] BoneKeyframes
        {
            
            get { return this._BoneKeyframes; }
        }

        /// <summary>
        /// BoneKeyframes is only built by Read, so it stays null for clips made with this
        /// constructor.
        /// </summary>
        public AnimationClip(TimeSpan duration, List<Keyframe> keyframes)
        {
            this.Duration = duration;
            this._Keyframes = keyframes;
        }

        protected AnimationClip()
        {
        }

        #region IContentReader Members

        public void Read(ContentReader input)
        {
            this.Duration = input.ReadObject<TimeSpan>();
            // The frame count is read with the plain binary reader, with no type header in front
            // of it.
            int frames = ((BinaryReader)input).ReadInt32();

            for (int i = 0; i < frames; i++)
            {
                this._Keyframes.Add( input.ReadObject<Keyframe>());
            }

            // make sure we have animation frame lists for each bone
            int maxBones = this._Keyframes.Max(b => b.Bone);
            // One slot per index up to the highest bone, so bones that have no keyframes get an
            // empty list instead of null.
            this._BoneKeyframes = new Keyframes[maxBones+1];

            for(int i = 0; i < this._BoneKeyframes.Length; i++)
            {
                this._BoneKeyframes[i] = new Keyframes();
            }

            // Frames are added in file order, so each per-bone list is only sorted if the file is
            // sorted by time.
            foreach(Keyframe frame in this._Keyframes)
            {
               this._BoneKeyframes[frame.Bone].Add(frame);
            }
        }

        #endregion
    }

    public class AnimationClipReader : GameContentReader<AnimationClip> { }

    public class KeyframeReader : GameContentReader<Keyframe> { }
  
}
