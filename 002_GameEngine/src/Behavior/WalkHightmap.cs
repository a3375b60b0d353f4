/*
 * Keeps a simulated body standing on the terrain. Each Update clamps the body inside the
 * heightmap, leaving a Border margin, and sets its height to the ground below. When a rotation
 * influence is given, it also tilts the body a little toward the ground normal. The node stays
 * Running while the terrain and heightmap exist, and fails if either is missing.
 */
using System;

using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Scene;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Behavior
{
    public class WalkHightmap : EntityBehavior<ISimulatable>
    {
        Terrain _Terrain;
        public Terrain Terrain
        {
            get { return _Terrain; }
            set { _Terrain = value; }
        }
        public float Border = 10;

        bool _IsOnHeightmap;
        /// <summary>
        /// Whether the target is on the heightmap or not
        /// </summary>
        public bool IsOnHeightmap
        {
            get { return _IsOnHeightmap; }
        }

        float _MaxHeightmapRotation;

        public WalkHightmap(ISimulatable target, Terrain terrain, float heightmapRotationInfluence)
            : base(target)
        {
            this._MaxHeightmapRotation = heightmapRotationInfluence;
            this._Terrain = terrain;
        }
        
        public WalkHightmap(ISimulatable target)
            : base(target)
        {
        }

        public override NodeStatus Update(GameTime time)
        {
            // A behavior built with the one-argument constructor finds the terrain through
            // EntityFactory on its first Update. That instance is then kept for later updates.
            if (_Terrain == null)
            {
                _Terrain = EntityFactory.Instance.GetEntity<Terrain>();
                if (_Terrain == null)
                {
                    return NodeStatus.Failure;
                }
            }
            Heightmap heightmap = _Terrain.Heightmap;
            if (heightmap == null)
            {
                return NodeStatus.Failure;
            }
            RigidBodyState bodyState = entity.BodyState;
            Vector3 pos = bodyState.Position;
            // The clamp comes before the height lookup, so the lookup never reads outside the
            // heightmap.
            heightmap.ClampToHeightmap(ref pos, this.Border);

            Vector3 normal;
            heightmap.GetHeightAndNormal(pos, out pos.Y, out normal);

            bodyState.Position = pos;

            // The one-argument constructor leaves the influence at 0, so only height is adjusted
            // and the body is never rotated.
            if (_MaxHeightmapRotation > 0)
            {
                Vector3 Up = Vector3.Up;
                Vector3 UpRB = bodyState.Up;

                float angle;
                Vector3.Dot(ref Up, ref normal, out angle);
                angle = (float)Math.Acos(angle);
                // Up is blended toward the normal by at most the influence angle. With an
                // influence of 0.2 rad and a slope of 0.4 rad, the ratio is 0.5, so the target is
                // halfway. A slope smaller than the influence gives a ratio clamped to 1, which
                // means the full normal.
                float ratio = _MaxHeightmapRotation / angle;
                ratio = MathHelper.Clamp(ratio, 0, 1);
                Vector3.Lerp(ref Up, ref normal, ratio, out normal);
                normal.Normalize();

                Quaternion rot;
                GameEngine.Core.Extensions.CreateRotationBetweenVectors(ref normal, ref UpRB, out rot);
                Quaternion iden = Quaternion.Identity;
                // Only 10% of the needed rotation is applied per update, so the body eases toward
                // the slope over several frames.
                Quaternion.Lerp(ref iden, ref rot, 0.1f, out rot);
                bodyState.Rotate(ref rot);
            }

            return NodeStatus.Running;
        }
    }
}
