/*
 * Makes a light flash once over a fixed time span. Intensity rises from zero to about its original
 * value and falls back to zero, then the node succeeds and starts over.
 */
using GameEngine.Core;
using GameEngine.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class LightFlash : EntityBehavior<ILightSource>
    {
        private float maxIntensity;
        private float timeSpan;
        private float timeSinceStart;

        public LightFlash(ILightSource light, float timeSpan)
            : base(light)
        {
            // The light's intensity at construction becomes the peak, and the light starts dark.
            maxIntensity = light.LightState.Intensity;
            entity.LightState.Intensity = 0;
            this.timeSpan = timeSpan;
        }

        public override void Reset()
        {
            timeSinceStart = 0f;
            entity.LightState.Intensity = 0;
        }

        public override NodeStatus Update(GameTime time)
        {
            timeSinceStart += (float)time.ElapsedGameTime.TotalSeconds;
            // Past the span, the timer and intensity go back to zero so the next update begins a
            // new flash.
            if (timeSinceStart > timeSpan)
            {
                timeSinceStart = 0f;
                entity.LightState.Intensity = 0;
                return NodeStatus.Success;
            }

            float n = timeSinceStart / timeSpan;
            // n·(1−n)²·6.7 peaks at n = 1/3: (1/3)·(4/9)·6.7 ≈ 0.99, so the peak is about
            // maxIntensity one third of the way in.
            entity.LightState.Intensity = n * (1f - n) * (1f - n) * 6.7f * maxIntensity;

            return NodeStatus.Running;
        }
    }
}
