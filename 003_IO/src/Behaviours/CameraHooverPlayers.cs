/*
 * Keeps the camera hovering above the players. Each update averages the player positions, clamps
 * that point to the Min/Max box, and places the camera hoverDistance above it and 10 units along
 * Z, looking at the point. The list is kept by reference, so players added to or removed from it
 * later are followed.
 */
#region using statements

using System.Collections.Generic;

using Microsoft.Xna.Framework;
using GameEngine;
using GameEngine.Core;
using GameEngine.Scene;
using GameEngine.Behavior.Graphics;
using Camera = GameEngine.Scene.Camera;

#endregion

namespace IO.Behaviours
{
    public class CameraHooverPlayers : CameraBehavior
    {
        /// <summary>
        /// These are the bounds for the look-at point; by default each axis is limited to -100
        /// through 100.
        /// </summary>
        public Vector3 Min = new Vector3(-100, -100, -100);
        public Vector3 Max = new Vector3(100, 100, 100);

        private float hoverDistance;
        private List<Actors.IOPlayer> players;

        public CameraHooverPlayers(Camera camera, float hoverDistance,
            List<Actors.IOPlayer> players)
            : base(camera)
        {
            this.players = players;
        
            this.hoverDistance = hoverDistance;
        }

        public override NodeStatus Update(GameTime time)
        {
            // With no players the camera is left where it is, which also avoids dividing by a zero
            // count.
            if (players.Count == 0)
                return NodeStatus.Running;

            Vector3 positionTarget = camera.Position;
            Vector3 lookAtTarget = Vector3.Zero;

            foreach (Actors.IOPlayer p in players)
            {
                lookAtTarget += p.Position;
            }

            // Players at X 0 and X 10 give an average X of 5, which is then clamped on each axis.
            lookAtTarget /= players.Count;
            lookAtTarget.X = MathHelper.Clamp(lookAtTarget.X, Min.X, Max.X);
            lookAtTarget.Y = MathHelper.Clamp(lookAtTarget.Y, Min.Y, Max.Y);
            lookAtTarget.Z = MathHelper.Clamp(lookAtTarget.Z, Min.Z, Max.Z);
            positionTarget.X = lookAtTarget.X;
            positionTarget.Y = lookAtTarget.Y + hoverDistance;
            positionTarget.Z = lookAtTarget.Z + 10;

            Vector3 lookAt = new Vector3(lookAtTarget.X, lookAtTarget.Y, lookAtTarget.Z);

            camera.Update(positionTarget, lookAt);
            return NodeStatus.Running;
        }
    }
}
