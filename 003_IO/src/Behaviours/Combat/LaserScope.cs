/*
 * Shows a thin blue, blurred line ahead of a weapon along its aim direction while the behavior is
 * active. Update places the line tracingOffset units from the weapon's position and extends it
 * tracingLength units further, and Draw hands it to the graphics manager. The behavior starts
 * inactive, and Reset turns it off again, so it is drawn only after IsActive is set elsewhere.
 */
#region using statements


using Microsoft.Xna.Framework;

using GameEngine;
using GameEngine.Core;
using GameEngine.Physics;
using GameEngine.Scene;
using GameEngine.Graphics;
using GameEngine.Entities.Scene;

using IO.Actors;
using IO.Entities;
using GameEngine.Behavior.Graphics;
using GameEngine.Behavior.Physics;
using Color = Microsoft.Xna.Framework.Color;
#endregion

namespace IO.Behaviours.Combat
{
    public class LaserScope : EntityBehavior<IWeapon>
    {
        private SceneLine laserLine;
        private float tracingLength = 50.0f;
        private float tracingOffset = 8.0f;
        private float blurAmount = 0.8f;

        public LaserScope(IWeapon entity) : 
            base(entity)
        {
            laserLine = new SceneLine
            {
                Effects =
                {
                    new EffectIdentifier
                    {
                        Name = "Blur",
                        Properties = new EffectPropertyCollection
                        {
                            { "Factor", new ShaderParameter<float>(ref blurAmount) }
                        }
                    }
                },
                Color = Color.Blue,
                Thickness = 0.15f
            };

            Reset();
        }

        public override void Reset()
        {
            IsActive = false;
        }

        public override NodeStatus Update(GameTime gameTime)
        {
            if (!IsActive)
                return NodeStatus.Running;

            Vector3 forward = entity.AimDirection;
            // For example, at the origin aiming along +X, the line runs from X 8 to X 58.
            laserLine.Start = entity.BodyState.Position +
                forward * tracingOffset;
            laserLine.End = laserLine.Start + forward * tracingLength;
            
            // Completed is returned only for active updates; inactive ones report Running.
            return NodeStatus.Completed;
        }

        public override void Draw()
        {
            if (!IsActive)
                return;

            Game.GraphicsManager.AddRenderable(laserLine);
        }
    }
}
