/*
 * Scene camera that keeps its position in a rigid-body state, plus a separate look-at point, an up
 * vector and a viewport state holding the view and projection matrices. The view matrix is rebuilt
 * only by the Update overloads that take a position; setting Position, LookAt or Up, zooming or
 * rotating changes the stored vectors but leaves the view as it was until the next such call.
 * Projection is refreshed whenever the viewport size is set and on Reset.
 */
using System;
using Microsoft.Xna.Framework;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Physics;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Physics;
using GameEngine.Behavior.Graphics;

namespace GameEngine.Scene
{
    public class Camera : Entity, IViewSource, IDirectional, IMoveable, ISimulatable, IRotatable
    {
        #region properties
        public Vector3 Position
        {
            get { return _BodyState.Position; }
            set { _BodyState.Position = value; }
        }
        public Vector3 LookAt
        {
            get { return _LookAt; }
            set { _LookAt = value; }
        }
        public Vector3 Up
        {
            get { return _Up; }
            set { _Up = value; }
        }
        public float MaxMoveSpeed { get; set; }

        public ViewPortState ViewPortState { get { return _ViewPortState; } }

        /// <summary>
        /// Unit vector from the camera toward the look-at point; it has no meaningful direction
        /// when the two points coincide.
        /// </summary>
        public Vector3 Direction { get { return Vector3.Normalize(_LookAt - Position); } }
        #endregion

        #region members
        protected float _Acceleration = 10.0f;
        private Vector3 _LookAt;
        protected Vector3 _Up = Vector3.Up;
        protected RigidBodyState _BodyState = new RigidBodyState();
        protected ViewPortState _ViewPortState = new ViewPortState();
        #endregion

        #region constructors and logic
        /// <summary>
        /// Default viewport of 1024 by 768.
        /// </summary>
        public Camera()
            : this(1024, 768) { }

        public Camera(int width, int height)
            : base()
        {
            _ViewPortState.Width = width;
            _ViewPortState.Height = height;
            _ViewPortState.RefreshProjection();
        }

        public override void Update(GameTime time)
        {
        }

        /// <summary>
        /// Resets the body state and the matrices but keeps LookAt and Up; View stays identity
        /// until Update is called.
        /// </summary>
        public void Reset()
        {
            _BodyState.Reset();
            _ViewPortState.RefreshProjection();
            _ViewPortState.View = Matrix.Identity;
        }


        /// <summary>
        /// Sets both points and rebuilds View from them and the current Up.
        /// </summary>
        public void Update(Vector3 position, Vector3 lookAt)
        {
            Position = position;
            Vector3 forward = Vector3.Normalize(lookAt - position);
            _LookAt = lookAt;

            Matrix.CreateLookAt(ref position, ref _LookAt, ref _Up, out _ViewPortState.View);
        }

        /// <summary>
        /// Moves the camera and keeps looking at the current look-at point.
        /// </summary>
        public void Update(Vector3 position)
        {
            Update(position, _LookAt);
        }

        /// <summary>
        /// Moves along the view direction: positive amounts approach the look-at point and negative
        /// ones back away. Example: 10 units away, Zoom(4) leaves 6, while Zoom(12) passes the
        /// point and the direction flips.
        /// </summary>
        public void Zoom(float amount)
        {
            Vector3 dir = Direction;

            Position += dir * amount;
        }

        #region physics data
        public float Acceleration { get { return _Acceleration; } set { _Acceleration = value; } }
        public RigidBodyState BodyState { get { return _BodyState; } }
        BodyState ISpatial.BodyState { get { return _BodyState; } }
        #endregion

        #region selection ray and projection methods

        public void SetViewport(int width, int height)
        {
            _ViewPortState.Width = width;
            _ViewPortState.Height = height;
            _ViewPortState.RefreshProjection();
        }

        #endregion
        #endregion

        #region movement and rotation
        /// <summary>
        /// Turns the look-at point around the camera position at the same distance. Example: camera
        /// at the origin looking at (0,0,-10), a 90 degree turn about Y moves the look-at to
        /// (-10,0,0).
        /// </summary>
        public void Rotate(ref Matrix rotation)
        {
            var dirVec = _LookAt - Position;
            float distance = dirVec.Length();
            dirVec.Normalize();

            Vector3.Transform(ref dirVec, ref rotation, out dirVec);

            _LookAt = Position + dirVec * distance;
        }

        /// <summary>
        /// Unlike the matrix overload, this turns the body state and leaves the look-at point and
        /// View as they are.
        /// </summary>
        public void Rotate(ref Quaternion rotation)
        {
            _BodyState.Rotate(ref rotation);
        }

        /// <summary>
        /// Builds a matrix from the axis and angle and goes through the matrix overload, so it
        /// moves the look-at point.
        /// </summary>
        public void Rotate(ref Vector3 axis, float radians)
        {
            Matrix rotation;
            Matrix.CreateFromAxisAngle(ref axis, radians, out rotation);

            Rotate(ref rotation);

        }
        #endregion
    }

}
