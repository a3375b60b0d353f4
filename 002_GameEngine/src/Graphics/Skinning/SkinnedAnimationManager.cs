/*
 * Tracks skinned-mesh entities through the entity factory's created and destroyed events, queueing
 * each change until the next Update. Playback status for each animation is created lazily from the
 * mesh's clips on first request and cached by name per entity. Update applies the queued changes,
 * then advances every active playback by the elapsed time scaled by TimeFactor. An entity ID is
 * unknown to the start, stop and query methods until an Update has run after its creation.
 */
using System.Xml.Linq;
using System.Collections.Generic;

using GameEngine.Core;
using GameEngine.Graphics.Resources;
using GameEngine.Graphics.RenderableManagers;

using Microsoft.Xna.Framework;

namespace GameEngine.Graphics.Skinning
{
    public class SkinnedAnimationManager : Manager
    {
        /// <summary>
        /// One per tracked entity: the mesh instance plus its playback statuses, keyed by clip
        /// name.
        /// </summary>
        private class SkinnedAnimationTarget
        {
            public ISkinnedMeshInstance          SkinnedMeshInstace;
            public Dictionary<string, SkinnedAnimationStatus> AnimationPlaybacks = new Dictionary<string, SkinnedAnimationStatus>();
        }

        /// <summary>
        /// Scales the time fed to animations. It is set to 1 in the constructor, and 0.5 plays at
        /// half speed.
        /// </summary>
        public float TimeFactor { get; set; }

        private struct SkinnedAnimationPlaybackData
        {
            public bool Active;
            public string Name;
            public bool Repeat;
            public bool Pause;
            public SkinnedAnimationStatus AnimationStatus;
        }

        /// <summary>
        /// These queues are applied only at the start of Update.
        /// </summary>
        private List<int> destroyedEntities = new List<int>();
        private List<SkinnedAnimationTarget> createdEntities = new List<SkinnedAnimationTarget>();
        private Dictionary<int, SkinnedAnimationTarget> entities = new Dictionary<int, SkinnedAnimationTarget>();
        

        public SkinnedAnimationManager(GameManager game)
            : base(game)
        {
            // The subscriptions are made on the factory singleton, so this manager hears about
            // every entity the factory creates or destroys.
            EntityFactory.Instance.OnCreated += this.EntityCreated;
            EntityFactory.Instance.OnDestroyed += this.EntityDestroyed;
            TimeFactor = 1f;
        }

        private void EntityCreated(IEntity entity)
        {
            if (entity is ISkinnedMeshInstance)
                createdEntities.Add(new SkinnedAnimationTarget { SkinnedMeshInstace = entity as ISkinnedMeshInstance });
        }

        private void EntityDestroyed(IEntity entity)
        {
            if (entity is ISkinnedMeshInstance)
                destroyedEntities.Add(entity.ID);
        }

        private List<SkinnedAnimationStatus> tmpList = new List<SkinnedAnimationStatus>();

        public bool StopAllAnimations(int entityID)
        {
            // tmpList is only non-empty while a stop is in progress, so a call made from within
            // Deactive returns false.
            if (tmpList.Count > 0)
                return false;

            SkinnedAnimationTarget entity;
            if (!entities.TryGetValue(entityID, out entity))
                return false;

            // The statuses are copied out first so the dictionary is not being enumerated while
            // Deactive runs.
            foreach (var item in entity.AnimationPlaybacks)
                tmpList.Add(item.Value);

            foreach (var item in tmpList)
                item.Deactive();

            tmpList.Clear();

            // This returns true for a known entity even when it has no playbacks.
            return true;
        }


        public bool StartAnimation(int entityID, string animationName, bool repeat, float speedFactor) { return StartAnimation(entityID, animationName, repeat, speedFactor, null, null); }

        public bool StartAnimation(int entityID, string animationName, bool repeat, float speedFactor,
                                   AnimationEventHandler onCompleted, AnimationEventHandler onCanceled)
        {
            SkinnedAnimationStatus animStatus = GetAnimationStatus(entityID, animationName);
            if (animStatus == null)
                return false;

            // Starting always rewinds to zero and unpauses, even if the animation was already
            // running.
            animStatus.CurrentTime = new System.TimeSpan(0);
            animStatus.Active = true;
            animStatus.Repeat = repeat;
            animStatus.Pause = false;
            animStatus.SpeedFactor = speedFactor;
            // Handlers are added with +=, so starting twice with the same handler subscribes it
            // twice, and null handlers add nothing.
            animStatus.Completed += onCompleted;
            animStatus.Canceled += onCanceled;

            return true;
        }

        public bool SetAnimationState(int entityID, string name, bool active, System.TimeSpan time, bool paused)
        {
            SkinnedAnimationStatus animStatus = GetAnimationStatus(entityID, name);
            if (animStatus == null)
                return false;

            animStatus.CurrentTime = time;
            animStatus.Pause = paused;
            // This acts only on a change, and deactivation goes through Deactive instead of
            // clearing the flag.
            if (animStatus.Active != active)
            {
                if (!active)
                    animStatus.Deactive();
                else
                    animStatus.Active = true;
            }

            return true;
        }

        public bool SetAnimationState(int entityID, string name, bool paused)
        {
            SkinnedAnimationStatus animStatus = GetAnimationStatus(entityID, name);
            if (animStatus == null)
                return false;

            animStatus.Pause = paused;

            return true;
        }

        public bool SetAnimationState(int entityID, string name, bool active, bool paused)
        {
            SkinnedAnimationStatus animStatus = GetAnimationStatus(entityID, name);
            if (animStatus == null)
                return false;

            animStatus.Pause = paused;
            if (animStatus.Active != active)
            {
                if (!active)
                    animStatus.Deactive();
                else
                    animStatus.Active = true;
            }

            return true;
        }

        public SkinnedAnimationStatus GetAnimationStatus(int id, string name)
        {
            // A null or empty name returns null before any lookup.
            if (string.IsNullOrEmpty(name))
                return null;

            SkinnedAnimationTarget entity;
            if (!entities.TryGetValue(id, out entity))
                return null;

            SkinnedAnimationStatus animStatus;
            // The first request for a clip name creates its status, bound to the instance's bones,
            // and caches it. Names missing from the mesh return null and cache nothing.
            if (!entity.AnimationPlaybacks.TryGetValue(name, out animStatus))
            {
                AnimationClip clip;
                if (!entity.SkinnedMeshInstace.Mesh.AnimationClips.TryGetValue(name, out clip))
                {
                    return null;
                }
                animStatus = new SkinnedAnimationStatus(entity.SkinnedMeshInstace.SkinnedMeshInstanceState.Bones, clip);
                entity.AnimationPlaybacks.Add(name, animStatus);
            }

            return animStatus;
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            System.TimeSpan time;
            // For example, a 1/60 s frame of 166,666 ticks with a factor of 0.5 becomes 83,333
            // ticks, because the cast truncates.
            if (TimeFactor != 1f)
                time = new System.TimeSpan((long)(gameTime.ElapsedGameTime.Ticks * TimeFactor));
            else
                time = gameTime.ElapsedGameTime;

            // Dictionary.Add throws if the ID is already tracked. Additions run before removals,
            // so an entity created and destroyed in the same frame ends up removed.
            foreach (SkinnedAnimationTarget entry in createdEntities)
                entities.Add(entry.SkinnedMeshInstace.ID, entry);
            foreach (int id in destroyedEntities)
                entities.Remove(id);
            destroyedEntities.Clear();
            createdEntities.Clear();

            foreach (KeyValuePair<int, SkinnedAnimationTarget> entry in entities)
            {
                var playbacks = entry.Value.AnimationPlaybacks;
                if (playbacks != null)
                {
                    foreach (KeyValuePair<string, SkinnedAnimationStatus> animStatus in playbacks)
                    {
                        // Only active playbacks advance.
                        if (animStatus.Value.Active)
                            animStatus.Value.UpdateBoneTransforms(time);
                    }
                }
            }
        }
    }
}
