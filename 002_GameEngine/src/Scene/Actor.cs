/*
 * Generic base for scene objects that pair a mesh resource with a physics body state. Position,
 * world transform and rotation are read from and written to the body state, and the bounding box
 * serves as the default collision geometry. The mesh is either given at construction or resolved
 * later, and in both cases MeshResolved is the hook for subclasses. Destroy disables the actor and
 * notifies OnDestroyed subscribers, which is how a scene manager learns to drop it; drawing hands
 * the actor to the graphics manager.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Behavior;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Physics;
using GameEngine.Core;
using GameEngine.Entities.Game;
using GameEngine.Entities.Scene;
using GameEngine.Graphics;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using GameEngine.Physics.Geometries;
using GameEngine.Behavior.Game;

namespace GameEngine.Scene
{
    public abstract class Actor<TMesh, TBody> : Entity, ISceneActor, IHasPosition, ICollideable, ISpatial, IRenderable, IXmlLoadable, ISpawnable, IHasBehavior, IHasAABB, IRotatable
        where TMesh : class, IMesh, IPositionContainer, new()
        where TBody : BodyState, new()
    {
        #region delegates and events
        /// <summary>
        /// Starts as an empty delegate, so Destroy can invoke it with no subscribers and no null
        /// check.
        /// </summary>
        private SceneMemberDelegate deleg = delegate { };
        public event SceneMemberDelegate OnDestroyed
        {
            add { deleg = (SceneMemberDelegate)System.Delegate.Combine(deleg, value); }
            remove { deleg = (SceneMemberDelegate)System.Delegate.Remove(deleg, value); }
        }
        /// <summary>
        /// Also starts empty, so it can be invoked without a null check.
        /// </summary>
        private CollisionEventDelegate collided = delegate { };
        public event CollisionEventDelegate Collided
        {
            add { collided += value; }
            remove { collided -= value; }
        }
        #endregion

        #region properties
        /// <summary>
        /// Hidden actors are still updated by the scene but skipped when it draws.
        /// </summary>
        public bool Hidden
        {
            get;
            set;
        }

        public bool CheckCollision
        {
            get { return _CheckCollisions; }
            set { _CheckCollisions = value; }
        }
        public bool Moveable
        {
            get { return _Moveable; }
            set { _Moveable = value; }
        }

        public virtual Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }
        public TBody BodyState { get { return _BodyState; } }
        BodyState ISpatial.BodyState { get { return (BodyState)_BodyState; } }
        public Matrix WorldTransform
        {
            get { return _BodyState.WorldTransform; }
            set { _BodyState.WorldTransform = value; }
        }

        public BehaviorNode Behavior { get { return _Behavior; } set { _Behavior = value; } }
        /// <summary>
        /// By default the axis-aligned box is the collision shape; subclasses override this to
        /// supply other geometry.
        /// </summary>
        public virtual PhysicsGeometry PhysicsGeometry { get { return _AABB; } }
        public AxisAlignedBoundingBox AABB { get { return _AABB; } }
        #endregion

        #region private members
        EffectList _Effects = new EffectList();
        #endregion

        #region protected members
        #region general
        protected BehaviorNode _Behavior;

        protected TBody _BodyState = new TBody();


        protected LineBox _AABBVisualization = new LineBox();
        protected AxisAlignedBoundingBox _AABB;
        #endregion

        #region physics
        protected bool _Moveable = true;
        protected bool _CheckCollisions = true;
        #endregion

        /// <summary>
        /// Handle to the mesh; with the parameterless constructor, its OnResolved event is what
        /// calls MeshResolved.
        /// </summary>
        public ResourceIdentifier<TMesh> Mesh = new ResourceIdentifier<TMesh>();

        #region Graphics
        private ShaderPassRenderableList _SPRCache;
        #endregion
        #endregion

        /// <summary>
        /// Leaves the mesh unresolved; MeshResolved runs once the handle raises OnResolved.
        /// </summary>
        protected Actor() : base()
        {
            Mesh.OnResolved += MeshResolved;
        }
        /// <summary>
        /// This constructor resolves the mesh immediately and never subscribes to OnResolved, so
        /// MeshResolved is called directly here.
        /// </summary>
        protected Actor(TMesh mesh)
            : base()
        {
            Mesh.Resolve(mesh);
            MeshResolved(mesh);
        }

        /// <summary>
        /// When a mesh is passed to the constructor this runs during base construction, before any
        /// derived constructor body, so overrides can rely only on field initializers.
        /// </summary>
        protected virtual void MeshResolved(TMesh resource) { }
        #region movement and rotation

        /// <summary>
        /// Both overloads hand the rotation to the body state.
        /// </summary>
        public void Rotate(ref Matrix rotation)
        {
            _BodyState.Rotate(ref rotation);
        }

        public void Rotate(ref Quaternion rotation)
        {
            _BodyState.Rotate(ref rotation);
        }
        #endregion

        /// <summary>
        /// Drawing consists of handing the actor to the graphics manager as a renderable.
        /// </summary>
        public virtual void Draw(GraphicsManager graphics)
        {
            graphics.AddRenderable(this);
        }

        public virtual void Destroy()
        {
            // Disabled before notifying, so the scene stops updating and drawing the actor even
            // before it removes it on its next update.
            Enabled = false;
            deleg(this);
        }

        public ShaderPassRenderableList SPRCache { get { return _SPRCache; } set { _SPRCache = value; } }

        /// <summary>
        /// Empty hook for subclasses to react to a collision with other.
        /// </summary>
        public virtual void CollisionOccured(ICollideable other, Vector3 point1, Vector3 point2, Vector3 normal) { }

        public EffectList Effects { get { return _Effects; } set { _Effects = value; } }

        /// <summary>
        /// Empty hook for reading actor data from XML.
        /// </summary>
        public virtual void Load(XElement element)
        {

        }

        /// <summary>
        /// Same box as AABB and PhysicsGeometry, but with a setter.
        /// </summary>
        public AxisAlignedBoundingBox AxisAlignedBoundingBox { get { return _AABB; } set { _AABB = value; } }
        public LineBox AABBVisualization { get { return _AABBVisualization; } }
    }
}
