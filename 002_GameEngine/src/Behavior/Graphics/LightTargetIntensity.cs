/*
 * Moves a light's intensity toward a target at a fixed rate per second and succeeds once it
 * reaches or passes the target. Every Reset can pick a new target at random around the initial
 * one, using RandomFactor.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class LightTargetIntensity : EntityBehavior<ILightSource>
    {
        private float lastValue;
        private float targetValue;
        private float initialTargetValue;
        private float velocity;
        public float _RandomFactor = 1.0f;

        public float TargetValue
        {
            get { return targetValue; }
            // Setting the target also sets the base value that later random targets are drawn
            // around.
            set { targetValue = value; initialTargetValue = value; }
        }

        public float RandomFactor
        {
            get { return _RandomFactor; }
            // Reset runs at once, so a new random target is drawn as soon as the factor changes.
            set { _RandomFactor = value; Reset(); }
        }

        public LightTargetIntensity(ILightSource entity, float targetValue, float velocity)
            : base(entity)
        {
            this.targetValue = targetValue;
            this.initialTargetValue = targetValue;
            this.velocity = velocity;
            Reset();
        }

        public override void Reset()
        {
            this.lastValue = 0;
            // A factor of exactly 1.0 turns randomizing off. For example, a factor of 0.2 with a
            // base of 10 draws a target between 8 and 12.
            if (RandomFactor != 1.0f)
            {
                targetValue = RandomHelper.Between((1f - _RandomFactor) * initialTargetValue, (1f + _RandomFactor) * initialTargetValue);
            }
        }

        public override NodeStatus Update(GameTime time)
        {
            lastValue = entity.LightState.Intensity;
            // The exact-match check covers a light that already sits at the target, which would
            // otherwise take a step of zero length.
            if (lastValue == targetValue)
            {
                Reset();
                return NodeStatus.Success;
            }

            float dv = velocity * (float)time.ElapsedGameTime.TotalSeconds;
            // The step of velocity × seconds goes down when above the target and up otherwise.
            float nv = lastValue + ((lastValue > targetValue ? -1 : 1) * dv);
            entity.LightState.Intensity = nv;

            // This catches a step that lands on or passes the target. For example, from 4 toward 5
            // with a step of 2, nv is 6, which brackets 5, so the node succeeds and the intensity
            // stays at 6.
            if ((targetValue >= lastValue && targetValue <= nv) || (targetValue <= lastValue && targetValue >= nv))
            {
                Reset();
                return NodeStatus.Success;
            }
            return NodeStatus.Running;
        }
    }
}
