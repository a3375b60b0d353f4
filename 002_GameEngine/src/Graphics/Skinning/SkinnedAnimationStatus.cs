/*
 * Tracks playback of one AnimationClip over a skeleton, posing each bone on every update by
 * blending between its nearest keyframes. StartClip sets the clip and clears the per-bone keyframe
 * cursors. Two UpdateBoneTransforms overloads then advance time. One keeps time in the private
 * currentTimeValue and takes explicit relative and replay flags. The other adds steps to the
 * public CurrentTime and honours Pause, Repeat, Active and the Completed event. Both scale the
 * step by SpeedFactor, negate it when Backwards is set, wrap it into the clip duration and write
 * each pose through SetPoseTransform.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics.Skinning
{
    /// <summary>
    /// Status of an animation.
    /// Updated every frame.
    /// </summary>
    public class SkinnedAnimationStatus
    {
        private SkeletonBoneCollection _Bones;
        /// <summary>
        /// Holds one cursor per bone, the keyframe index chosen on the last update. It is passed
        /// back into GetNearest each time and reset to 0 when a clip starts or time wraps.
        /// </summary>
        private int[] currentBoneKeyframes;

        #region Events

        /// <summary>
        /// When true, both update methods negate the time step and blend toward the previous
        /// keyframe rather than the next.
        /// </summary>
        public bool Backwards = false;

        #region AnimationNamed

        /// <summary>
        /// The event thats gets triggered on animation end.
        /// </summary>
        private AnimationEventHandler _Completed;
        /// <summary>
        /// The event thats gets triggered on animation end.
        /// </summary>
        public event AnimationEventHandler Completed
        {
            add
            {
                lock (this)
                    _Completed += value;
            }
            remove
            {
                lock (this)
                    _Completed -= value;
            }
        }

        #endregion

        #region AnimationNamed

        /// <summary>
        /// The event thats gets triggered when the animation is deactivated.
        /// </summary>
        private AnimationEventHandler _Canceled;
        /// <summary>
        /// The event thats gets triggered when the animation is deactivated.
        /// </summary>
        public event AnimationEventHandler Canceled
        {
            add
            {
                lock (this)
                    _Canceled += value;
            }
            remove
            {
                lock (this)
                    _Canceled -= value;
            }
        }
        #endregion

        public bool Pause;
        /// <summary>
        /// Records the Backwards value that was in effect at the end of the last update that posed
        /// bones.
        /// </summary>
        private bool oldBackward;
        #endregion

        /// <summary>
        /// Sized to the bone count and filled with identity matrices on construction.
        /// </summary>
        public Matrix[] SkinTransforms
        {
            get { return skinTransforms; }
        }

        private float _SpeedFactor = 1.0f;
        /// <summary>
        /// Multiplies the raw step in ticks: at 2.0 a 0.5 s step advances 1 s. A negative value
        /// reverses playback the way Backwards does.
        /// </summary>
        public float SpeedFactor
        {
            get { return _SpeedFactor; }
            set { _SpeedFactor = value; }
        }

        #region Bones

        /// <summary>
        /// Bone collection for the skeleton.
        /// </summary>
        public SkeletonBoneCollection Bones
        {
            get { return _Bones; }
            // A replacement is accepted only when it has the same bone count, which keeps it in
            // step with the per-bone arrays. Otherwise the assignment is ignored. A null value
            // throws when value.Count is read.
            set
            {
                if (_Bones.Count == value.Count)
                {
                    _Bones = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Holds a boolean to tell if this status is active.
        /// </summary>
        public bool Active = true;


        public TimeSpan CurrentTime;
        public bool Repeat = true;

        /// <summary>
        /// Creates an instance of the <see cref="SkinnedAnimationStatus"/> class.
        /// </summary>
        /// <param name="bones">Bones of the skeleton to animate.</param>
        public SkinnedAnimationStatus(SkeletonBoneCollection bones)
        {
            if (bones == null)
                throw new ArgumentNullException("No bones");

            // All per-bone arrays are sized from this collection once, so its count fixes the
            // skeleton size for the life of the status.
            _Bones = bones;

            worldTransforms = new Matrix[_Bones.Count];
            skinTransforms = new Matrix[_Bones.Count];

            currentBoneKeyframes = new int[_Bones.Count];

            for (int i = 0; i < skinTransforms.Length; i++)
                skinTransforms[i] = Matrix.Identity;
        }

        /// <summary>
        /// Creates an instance of the <see cref="SkinnedAnimationStatus"/> class.
        /// </summary>
        /// <param name="bones">Bones of the skeleton to animate.</param>
        /// <param name="clip">The anmation clip to use.</param>
        public SkinnedAnimationStatus(SkeletonBoneCollection bones, AnimationClip clip)
            : this(bones)
        {
            StartClip(clip);
        }

        /// <summary>
        /// Deactive the animation status.
        /// </summary>
        public void Deactive()
        {
            // Canceled fires only while the status is still active and is cleared afterwards, so a
            // second call raises nothing.
            if (Active && _Canceled != null)
                _Canceled();

            _Canceled = null;
            Active = false;
        }

        private Matrix[] worldTransforms;
        private Matrix[] skinTransforms;


        /// <summary>
        /// Current animation being played
        /// </summary>
        private AnimationClip currentClipValue;

        /// <summary>
        /// Current timer position
        /// </summary>
        private TimeSpan currentTimeValue;



        /// <summary>
        /// Starts decoding the specified animation clip
        /// </summary>
        public void StartClip(AnimationClip clip)
        {
            // A null clip throws; StopClip is the way to clear the clip. Only currentTimeValue is
            // rewound here, so CurrentTime, which the single-argument overload uses, keeps its
            // value.
            if (clip == null)
                throw new ArgumentNullException("clip");

            currentClipValue = clip;
            currentTimeValue = TimeSpan.Zero;
            ResetBoneKeyframes();
        }

        /// <summary>
        /// Resets the animation to the first keyframe of each bone.
        /// </summary>
        private void ResetBoneKeyframes()
        {
            for (int i = 0; i < currentBoneKeyframes.Length; i++)
            {
                currentBoneKeyframes[i] = 0;
            }
        }

        /// <summary>
        /// Updates the animation for the entire skeleton.
        /// </summary>
        public bool UpdateBoneTransforms(TimeSpan time, bool relativeToCurrentTime, bool replay)
        {
            // With no clip, no bone moves and the method returns false.
            if (currentClipValue == null)
                return false;

            bool repeated = false;

            // Update the animation position.
            time = new TimeSpan((long)(time.Ticks * SpeedFactor * (Backwards ? -1 : 1)));

            // When relativeToCurrentTime is false, time is an absolute position in the clip, not a
            // step.
            if (relativeToCurrentTime)
                time += currentTimeValue;

            // If we reached the end, loop back to the start
            while (time >= currentClipValue.Duration)
            {
                // Without replay, passing the end rewinds to zero and returns true, and no bones
                // are posed on this update.
                if (!replay)
                {
                    ResetBoneKeyframes();
                    currentTimeValue = TimeSpan.Zero;
                    return true;
                }
                // For example, with a 2 s clip at 1.5 s, a 1 s step gives 2.5 s, which wraps to
                // 0.5 s and sets repeated.
                time -= currentClipValue.Duration;
                repeated = true;
            }

            // Backward playback wraps the same way from the start to the end: -0.5 s in a 2 s clip
            // becomes 1.5 s.
            while (time < new TimeSpan(0))
            {
                if (!replay)
                {
                    ResetBoneKeyframes();
                    currentTimeValue = TimeSpan.Zero;
                    return true; ;
                }
                time += currentClipValue.Duration;
                repeated = true;
            }


            if ((time < TimeSpan.Zero) || (time >= currentClipValue.Duration))
                throw new ArgumentOutOfRangeException("time");

            // The cursors are reset after a wrap, because the stored indices refer to a time
            // before it.
            if (repeated)
                ResetBoneKeyframes();

            currentTimeValue = time;

            Keyframes[] boneKeyframes = currentClipValue.BoneKeyframes;

            // Tracks are matched to bones by index, so the clip must not have more tracks than the
            // skeleton has bones.
            for (int i = 0; i < boneKeyframes.Length; i++)
            {
                int currentKeyframe = currentBoneKeyframes[i];
                Keyframes bk = boneKeyframes[i];

                int keyframenumber = bk.Count;
                // A bone with an empty track keeps its previous pose.
                if (keyframenumber == 0)
                    continue;

                // GetNearest receives the time by reference along with the stored cursor, and its
                // result becomes this bone's new cursor.
                currentKeyframe = bk.GetNearest(ref currentTimeValue, currentKeyframe, Backwards);
                currentBoneKeyframes[i] = currentKeyframe;

                // The blend target is the next key in the playback direction, clamped to the ends
                // of the track. At the last key going forward the target equals the current key,
                // so no blend happens.
                int nextKeyframe = Backwards ? currentKeyframe - 1 : currentKeyframe + 1;
                if (nextKeyframe < 0)
                {
                    nextKeyframe = 0;
                }
                else if (nextKeyframe >= keyframenumber)
                {
                    nextKeyframe = keyframenumber - 1;
                }

                // Interpolate if needed
                Matrix outtransform = bk[currentKeyframe].Transform;
                Matrix intransform;

                long intime = bk[currentKeyframe].Time.Ticks;
                long outtime;

                intransform = bk[nextKeyframe].Transform;
                outtime = bk[nextKeyframe].Time.Ticks;

                // Interpolate if needed
                if (currentKeyframe != nextKeyframe && outtime != intime)
                {
                    // The weight is the distance from the current key divided by the gap between
                    // the keys. With keys at 1.0 s and 1.5 s and time at 1.2 s, the weight is 0.4.
                    // Math.Abs keeps the weight positive in reverse as well.
                    float amount = (float)(Math.Abs(time.Ticks - intime) / Math.Abs((float)(outtime - intime)));
                    amount = MathHelper.Clamp(amount, 0, 1);

                    if (amount != 0)
                    {
                        Vector3 tscale1, tscale2, ttranslation1, ttranslation2;
                        Quaternion trotation1, trotation2;

                        // Scale, rotation and translation are split apart and blended separately:
                        // scale and translation linearly, rotation by slerp. They are then
                        // recombined in scale, rotate, translate order.
                        outtransform.Decompose(out tscale1, out trotation1, out ttranslation1);
                        intransform.Decompose(out tscale2, out trotation2, out ttranslation2);

                        Vector3.Lerp(ref ttranslation1, ref ttranslation2, amount, out ttranslation2);
                        Quaternion.Slerp(ref trotation1, ref trotation2, amount, out trotation2);
                        Vector3.Lerp(ref tscale1, ref tscale2, amount, out tscale2);

                        outtransform = Matrix.CreateScale(tscale2) * Matrix.CreateFromQuaternion(trotation2) * Matrix.CreateTranslation(ttranslation2);
                    }
                }


                // Update the animation.
                _Bones[i].SetPoseTransform(ref outtransform);
            }

            oldBackward = Backwards;
            // True when time wrapped at least once during this call.
            return repeated;
        }


        /// <summary>
        /// Runs from the public fields. It adds the scaled step to CurrentTime and honours Pause
        /// and Repeat. A clip that does not repeat is ended by clearing Active and firing Completed
        /// once.
        /// </summary>
        public bool UpdateBoneTransforms(TimeSpan time)
        {
            if (currentClipValue == null)
                return false;

            bool repeated = false;

            // Update the animation position.
            if (Pause)
                time = new TimeSpan(0);

            // When Pause is set the step is already zero here, so the bones are posed again at the
            // same time.
            time = new TimeSpan((long)(time.Ticks * SpeedFactor * (Backwards ? -1 : 1)));

            // Unlike the other overload, time here is always a step added to CurrentTime.
            time += CurrentTime;

            // If we reached the end, loop back to the start
            if ((time >= currentClipValue.Duration || time < new TimeSpan(0)) && !Repeat)
            {
                // A non-repeating clip that passes either end stops: Active goes false,
                // CurrentTime rewinds to zero, and Completed fires and is then cleared. No bones
                // are posed and the method returns true.
                Active = false;
                ResetBoneKeyframes();
                CurrentTime = TimeSpan.Zero;

                if(_Completed != null)
                {
                    _Completed();
                    _Completed = null;
                }

                return true;
            }

            // With Repeat set, time wraps by whole durations, as in the other overload.
            while (time >= currentClipValue.Duration)
            {
                time -= currentClipValue.Duration;
                repeated = true;
            }

            while (time < new TimeSpan(0))
            {
                time += currentClipValue.Duration;
                repeated = true;
            }


            if ((time < TimeSpan.Zero) || (time >= currentClipValue.Duration))
                throw new ArgumentOutOfRangeException("time");

            if (repeated)
                ResetBoneKeyframes();

            CurrentTime = time;

            Keyframes[] boneKeyframes = currentClipValue.BoneKeyframes;

            for (int i = 0; i < boneKeyframes.Length; i++)
            {
                int currentKeyframe = currentBoneKeyframes[i];
                Keyframes bk = boneKeyframes[i];

                int keyframenumber = bk.Count;
                if (keyframenumber == 0)
                    continue;

                currentKeyframe = bk.GetNearest(ref CurrentTime, currentKeyframe, Backwards);
                currentBoneKeyframes[i] = currentKeyframe;

                int nextKeyframe = Backwards ? currentKeyframe - 1 : currentKeyframe + 1;
                if (nextKeyframe < 0)
                {
                    nextKeyframe = 0;
                }
                else if (nextKeyframe >= keyframenumber)
                {
                    nextKeyframe = keyframenumber - 1;
                }

                // Interpolate if needed
                Matrix outtransform = bk[currentKeyframe].Transform;
                Matrix intransform;

                long intime = bk[currentKeyframe].Time.Ticks;
                long outtime;

                intransform = bk[nextKeyframe].Transform;
                outtime = bk[nextKeyframe].Time.Ticks;

                // Interpolate if needed
                if (currentKeyframe != nextKeyframe && outtime != intime)
                {
                    float amount = (float)(Math.Abs(time.Ticks - intime) / Math.Abs((float)(outtime - intime)));
                    amount = MathHelper.Clamp(amount, 0, 1);

                    if (amount != 0)
                    {
                        Vector3 tscale1, tscale2, ttranslation1, ttranslation2;
                        Quaternion trotation1, trotation2;

                        outtransform.Decompose(out tscale1, out trotation1, out ttranslation1);
                        intransform.Decompose(out tscale2, out trotation2, out ttranslation2);

                        Vector3.Lerp(ref ttranslation1, ref ttranslation2, amount, out ttranslation2);
                        Quaternion.Slerp(ref trotation1, ref trotation2, amount, out trotation2);
                        Vector3.Lerp(ref tscale1, ref tscale2, amount, out tscale2);


                        // Only this overload normalizes the blended rotation before the matrix is
                        // rebuilt.
                        trotation2.Normalize();
                        outtransform = Matrix.CreateScale(tscale2) * Matrix.CreateFromQuaternion(trotation2) * Matrix.CreateTranslation(ttranslation2);
                    }
                }


                // Update the animation.
                _Bones[i].SetPoseTransform(ref outtransform);
            }

            oldBackward = Backwards;
            return repeated;
        }


        /// <summary>
        /// Gets the world transforms.
        /// </summary>
        public Matrix[] GetWorldTransforms()
        {
            // Returns the live array rather than a copy, so callers see any later writes to it.
            return worldTransforms;
        }


        /// <summary>
        /// Gets the skin transforms.
        /// </summary>
        public Matrix[] GetSkinTransforms()
        {
            return skinTransforms;
        }

        #region CurrentClip

        /// <summary>
        /// Gets the current clip.
        /// </summary>
        public AnimationClip CurrentClip
        {
            get { return currentClipValue; }
        }

        /// <summary>
        /// Stops the animation.
        /// </summary>
        public void StopClip()
        {
            // With the clip cleared, both update methods return false until StartClip is called
            // again. The cursors and stored times are left as they are.
            currentClipValue = null;
        }

        #endregion
    }
}
