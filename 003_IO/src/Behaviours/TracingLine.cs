using System;
using System.Linq;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

using GameEngine.Entities.Scene;

namespace IO.Behaviours
{
    public class TracingLine : EntityBehavior<ITraceable>
    {
        Vector3 oldPosition;

        SceneLine tracingLine;


        bool active = false;

        protected float speed = 0.0f;

        /// <summary>
        /// The length of the bullet trail in world units.
        /// </summary>
        float tracingLength = 0.0f;

        public TracingLine(ITraceable entity) : base (entity)
        {
            tracingLine = entity.TracingLine;

            Reset();
        }

        public override void Reset()
        {
            active = false;
            tracingLine.Line = new Line();
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            RigidBodyState bodyState = entity.BodyState;
            Vector3 position = bodyState.Position;
            Vector3 origin = entity.Origin;


            if (!active)
            {
                speed = bodyState.LinearVelocity.Length();

                // Special case, so we don't create empty bullet trails....
                if (speed == 0.0f)
                {
                    return NodeStatus.Succeeded;
                }

                tracingLength = 0.0f;
                active = true;
                oldPosition = origin;

                return NodeStatus.Succeeded;
            }

            bool collided = !entity.CheckCollision;
            float offset = entity.TracingOffset;
            float maxLength = entity.MaxTracingLength;

            // Distance travelled last tick
            float travelledDistance;

            // Current bullet direction
            Vector3 direction;

            // The theoretical line end
            Vector3 lineEnd;

            // Current distance between original position (at start of tick) and the current end position
            float distanceFromPrevious;

            Vector3 diff = origin - oldPosition;
            travelledDistance = diff.Length();

            if (travelledDistance > offset)
            {
                direction = bodyState.Direction;
                lineEnd = origin + offset * direction;
                distanceFromPrevious = (lineEnd - oldPosition).Length();

                if (collided)
                {
                    tracingLength -= speed * ((float)gameTime.ElapsedGameTime.Milliseconds / 1000.0f);
                }
                else
                {
                    tracingLength = Math.Min(distanceFromPrevious, maxLength);
                }

                tracingLine.Line = new Line(lineEnd - tracingLength * direction, lineEnd);
            }

            if (collided && tracingLength <= 0.0f)
            {
                return NodeStatus.Failed;
            }

            oldPosition = position;

            return NodeStatus.Succeeded;
        }

        public override void Draw()
        {
#if xbox360
#else
            Game.GraphicsManager.AddRenderable(tracingLine);
#endif
        }
    }
}
