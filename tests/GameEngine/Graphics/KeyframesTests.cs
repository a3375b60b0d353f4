/*
 * Adds four keyframes at 0, 10, 20 and 30 ms. It checks that a time of exactly 20 ms gives index 2
 * from GetNearest, both when searching from index 0 with the flag false and from index 3 with the
 * flag true.
 */
using System;
using GameEngine.Graphics.Skinning;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine.Graphics
{
    public class KeyframesTests
    {
        [Fact]
        public void APlayTimeOnAKeyframeFindsThatKeyframeInEitherDirection()
        {
            var keyframes = new Keyframes();
            for (int ms = 0; ms <= 30; ms += 10)
                keyframes.Add(new Keyframe(0, TimeSpan.FromMilliseconds(ms), Matrix.Identity));
            TimeSpan time = TimeSpan.FromMilliseconds(20);

            Assert.Equal(2, keyframes.GetNearest(ref time, 0, false));
            Assert.Equal(2, keyframes.GetNearest(ref time, 3, true));
        }
    }
}
