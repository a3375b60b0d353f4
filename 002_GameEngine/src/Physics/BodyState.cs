/*
 * Position, scale and rotation of a body, plus the world matrix built from them.
 * RefreshWorldTransform derives the matrix and notifies TransformUpdated listeners, and
 * RefreshData recovers the parts from the matrix. The rotation helpers change Rotation only, so
 * callers refresh the matrix afterwards. Forward, Up and Right are the initial axes turned by the
 * current rotation.
 */
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Behavior.Graphics;

namespace GameEngine.Physics
{
    public class BodyState : IRotatable
    {
        public Vector3 Position = Vector3.Zero;
        public Vector3 Scale = Vector3.One;
        public Quaternion Rotation = Quaternion.Identity;
        public Matrix WorldTransform = Matrix.Identity;
        public Vector3 InitialForward = Vector3.Forward;
        public Vector3 InitialUp = Vector3.Up;

        public event TransformDelegate TransformUpdated;

        public void RefreshWorldTransform()
        {
            // Scale first, then rotation, then translation, so scaling happens about the body's
            // own origin.
            WorldTransform =
                Matrix.CreateScale(Scale) * Matrix.CreateFromQuaternion(Rotation) * Matrix.CreateTranslation(Position);

            if (TransformUpdated != null)
                this.TransformUpdated(ref WorldTransform);
        }

        public void RefreshData()
        {
            WorldTransform.Decompose(out Scale, out Rotation, out Position);
        }

        public void Rotate(ref Matrix rotation)
        {
            Matrix currentRotation;
            Rotation.ToRotationMatrix(out currentRotation);
            Matrix.Multiply(ref currentRotation, ref rotation, out currentRotation);
            // The argument is applied after the current rotation, and the result replaces
            // Rotation.
            Quaternion.CreateFromRotationMatrix(ref currentRotation, out this.Rotation);
        }

        public void Rotate(ref Quaternion rotation)
        {
            Rotation = rotation * Rotation;
            // Normalizing keeps repeated small rotations from drifting off unit length.
            Rotation.Normalize();
        }

        public void SetRotation(ref Vector3 position, ref Vector3 lookAt)
        {
            Position = position;

            // v1 points from lookAt back toward position. The rotation between it and the current
            // Forward is applied on top of the existing one.
            Vector3 v1 = -Vector3.Normalize(lookAt - position);
            Vector3 forw = Forward;
            Quaternion rotation;
            GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref v1, ref forw, out rotation);

            Rotate(ref rotation);
        }

        public Vector3 Up
        {
            get
            {
                Vector3 up;
                Vector3.Transform(ref InitialUp, ref Rotation, out up);
                up.Normalize();

                return up;
            }
        }

        public Vector3 Forward
        {
            get
            {
                Vector3 forward;
                Vector3.Transform(ref InitialForward, ref Rotation, out forward);
                forward.Normalize();
                
                return forward;
            }
        }

        public Vector3 Right
        {
            get
            {
                // Forward cross Up gives the right axis of this body's frame.
                Vector3 up = this.Up, forward = this.Forward, right;
                // With the default axes, Forward (0,0,-1) × Up (0,1,0) gives (1,0,0).
                Vector3.Cross(ref forward, ref up, out right);
                right.Normalize();
                                
                return right;
            }
        }
    }
}
