/*
 * Keeps the lists of scene members and light sources, updates enabled actors, and sends visible
 * actors and enabled lights to the graphics manager. Entities announced by the entity factory, and
 * members that report their own destruction, are queued first and applied at the start of the next
 * Update, so entities can be created or destroyed while the lists are being walked. The manager
 * answers service requests only for its own type.
 */
using System;
using System.Collections.Generic;
using GameEngine.Audio;
using GameEngine.Behavior.Game;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Physics;
using Microsoft.Xna.Framework;

namespace GameEngine.Scene
{
    public class SceneManager : Manager, IServiceProvider
    {
        GraphicsManager _Graphics = null;
        public GraphicsManager Graphics
        {
            get { return _Graphics; }
        }
        public List<ISceneMember> Members { get { return members; } }
        /// <summary>
        /// Live members; it changes only at the start of Update or directly through AddMember.
        /// </summary>
        List<ISceneMember> members = new List<ISceneMember>();
        List<ILightSource> lightMembers = new List<ILightSource>();
        List<ISceneMember> destroyedMembers = new List<ISceneMember>();
        List<ILightSource> destroyedLightMembers = new List<ILightSource>();
        List<ISceneMember> createdMembers = new List<ISceneMember>();

        public SceneManager(GameManager game, GraphicsManager graphics)
            : base(game)
        {
            _Graphics = graphics;

            EntityFactory.Instance.OnCreated += EntityCreated;
            EntityFactory.Instance.OnDestroyed += EntityDestroyed;
        }

        /// <summary>
        /// Scene members wait in createdMembers until the next Update, while lights join the light
        /// list at once; an entity that is both counts only as a scene member.
        /// </summary>
        private void EntityCreated(IEntity entity)
        {
            if (entity is ISceneMember)
                createdMembers.Add((ISceneMember)entity);
            else if (entity is ILightSource)
                lightMembers.Add((ILightSource)entity);
        }

        private void EntityDestroyed(IEntity entity)
        {
            if (entity is ISceneMember)
                MemberDestroyed((ISceneMember)entity);
            else if (entity is ILightSource)
                destroyedLightMembers.Add((ILightSource)entity);
        }

        /// <summary>
        /// Changes members immediately, so it must not be called from inside the loops below that
        /// enumerate members; queued creations reach it at the start of Update.
        /// </summary>
        public void AddMember(ISceneMember member)
        {
            members.Add(member);
            member.OnDestroyed += new SceneMemberDelegate(MemberDestroyed);
        }
        /// <summary>
        /// Only queues the member for the next Update; queuing it twice does no harm, since
        /// removing an absent item changes nothing.
        /// </summary>
        protected void MemberDestroyed(ISceneMember member)
        {
            destroyedMembers.Add(member);
        }

        public override void Update(GameTime time)
        {
            // Additions are applied before removals, so a member that is created and destroyed in
            // the same frame does not stay in the list.
            foreach (ISceneMember member in createdMembers)
                AddMember(member);
            foreach (ISceneMember member in destroyedMembers)
                members.Remove(member);
            foreach (ILightSource light in destroyedLightMembers)
                lightMembers.Remove(light);

            // The queues are emptied only after all three have been applied.
            destroyedMembers.Clear();
            destroyedLightMembers.Clear();
            createdMembers.Clear();

            foreach (ISceneMember member in members)
            {
                if (member.Enabled)
                {
                    // Only actors get per-frame updates; other members stay in the list without
                    // one.
                    if (member is ISceneActor)
                    {
                        ISceneActor actor = (ISceneActor)member;
                        actor.Update(time);
                    }
                }
            }
        }
        public void Draw()
        {
            foreach (ISceneMember member in members)
                if (member.Enabled)
                    if (member is ISceneActor)
                    {
                        ISceneActor actor = (ISceneActor)member;
                        // Hidden actors are updated but not drawn.
                        if (!actor.Hidden)
                            actor.Draw(_Graphics);
                    }
            // Only enabled lights are handed to the graphics manager, again on every draw.
            foreach (ILightSource light in lightMembers)
                if (light.Enabled)
                    _Graphics.AddLight(light);
        }

        #region IServiceProvider Members

        public object GetService(Type serviceType)
        {
            // Compares with the exact runtime type, so a subclass answers only for its own type.
            if (serviceType == GetType())
                return this;

            return null;
        }

        #endregion


        public void Initialize()
        {

        }
    }
}
