/*
 * Pooled projectile that tracks its own swept segment for collision. Each Update turns the move
 * since the previous frame into a line from the old to the new position, plus a bounding box
 * around it relative to the current position. AcquireInstance clears motion, source and target and
 * restores damage to the value read by Load. Free is simply the negation of Enabled.
 */
using System.Linq;
using System.Xml.Linq;
using GameEngine.Behavior;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Graphics.Skinning;
using GameEngine.Physics;
using GameEngine.Physics.Geometries;
using GameEngine.Scene;
using IO.Behaviours;
using IO.Actors;
using GameEngine.Entities;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Entities.Scene;

namespace IO.Entities
{
	public class Ammunition
        : Actor<Mesh, RigidBodyState>, IExpirable, ITraceable, IAmmunition
    {
        #region ITraceable Members

        public SceneLine TracingLine
        {
            get { return _TracingLine; }
        }

        public float MaxTracingLength
        {
            get { return _MaxTracingLength; }
            set { _MaxTracingLength = value; }
        }

        public float TracingOffset
        {
            get { return _TracingOffset; }
            set { _TracingOffset = value; }
        }

        #endregion

        #region Fields

        SceneLine _TracingLine = new SceneLine();
        float _MaxTracingLength = 10f;
        float _TracingOffset = 10f;
        
        /// <summary>
        /// _InitialDamage holds the loaded damage; AcquireInstance copies it into both _Damage and
        /// _ExitDamage.
        /// </summary>
        int _Damage = 10;
        int _InitialDamage = 10;
        int _ExitDamage = 10;

        public float KnockBackFactor = 1f;
        public float PiercingDamageFactor = 1f;

        /// <summary>
        /// Position at the end of the previous Update, used as the start of the next swept segment.
        /// </summary>
        Vector3 oldPosition;
		GameEngine.Physics.Geometries.Line physicsLine;

        protected Vector3 _Origin;

        #endregion

        #region Properties

        public Vector3 Origin
        {
            get { return _Origin; } 
            // Also moves the sweep start, so the first segment runs from the origin instead of
            // from where the round was before.
            set { _Origin = value; oldPosition = value;}
        }

        public float Lifetime
        {
            get;
            set;
        }

        public override PhysicsGeometry PhysicsGeometry
        {
           get { return physicsLine; }
        }

        public int Damage
        {
            get { return _Damage; }
            set { _Damage = value; }
        }

        public int ExitDamage
        {
            get { return _ExitDamage; }
            set { _ExitDamage = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Starts disabled, so it counts as Free until acquired; the tracer is thin and grey, and
        /// Lifetime is 10.
        /// </summary>
        public Ammunition()
		{
            _CheckCollisions = true;

            _TracingLine.Thickness = 0.1f;
            _TracingLine.Color = new Color((byte)150, (byte)150, (byte)150);

            Lifetime = 10;

            physicsLine = new GameEngine.Physics.Geometries.Line(Vector3.Zero, Vector3.Zero);
            _AABB = new AxisAlignedBoundingBox();
            _Enabled = false;
        }
        #endregion

        #region Methods
        public bool Free
        {
            get { return !this.Enabled; }
        }

        public IOPlayer Source { get; set; }

        #region IPoolable Members

        /// <summary>
        /// Gives a reused round a fresh state: collisions on, behavior rewound, lines, velocities
        /// and forces cleared, position and sweep start at zero, enabled, damage back to the loaded
        /// value, and no source or latest target left over from its last use.
        /// </summary>
        public void AcquireInstance()
        {
            _CheckCollisions = true;

            Behavior.Reset();

            physicsLine.Start = Vector3.Zero;
			physicsLine.End = Vector3.Zero;
            _TracingLine.Line = new GameEngine.Core.Line();

            _BodyState.ClearVelocities();
            _BodyState.ClearForces();
            Position = Vector3.Zero;

            oldPosition = Position;

            _Enabled = true;
            _Damage = _InitialDamage;
            _ExitDamage = _InitialDamage;

            Source = null;
            LatestTarget = null;
        }

        #endregion

        /// <summary>
        /// Draws nothing itself.
        /// </summary>
        public override void Draw(GameEngine.Graphics.GraphicsManager graphics)
        {
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            Vector3 currPosition = this.Position;

            physicsLine.Start = oldPosition;
			physicsLine.End = currPosition;

            // Vector3.Max fills minPoint and Vector3.Min fills maxPoint, so after the current
            // position is subtracted, maxPoint is the lower corner and minPoint the upper one,
            // hence the crosswise assignment. From (0,0,0) to (2,-1,0), the box runs from (-2,0,0)
            // to (0,1,0).
            Vector3 minPoint;
            Vector3.Max(ref oldPosition, ref currPosition, out minPoint);

            Vector3 maxPoint;
            Vector3.Min(ref oldPosition, ref currPosition, out maxPoint);

            Vector3.Subtract(ref maxPoint, ref currPosition, out maxPoint);
            Vector3.Subtract(ref minPoint, ref currPosition, out minPoint);

            _AABB.Min = maxPoint;
            _AABB.Max = minPoint;

            // Remembered so the next frame's segment starts here.
            oldPosition = currPosition;
        }

        /// <summary>
        /// Whatever damage the XML load set becomes the value restored on each acquire.
        /// </summary>
        public override void Load(XElement element)
        {
            base.Load(element);
            _InitialDamage = _Damage;
        }

        public IOEnemy LatestTarget;

        #endregion
    }
}
