/*
 * Builds AnimationHelper from an XML file written beside the test binaries, then checks its first
 * frame and the step to the next frame.
 */
using System;
using System.IO;
using GameEngine;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    public class AnimationHelperTests
    {
        const string Xml = @"<animations>
  <idle><layer1>
    <frame><sourceRect>rect(1, 1, 33, 49)</sourceRect><duration>100</duration><offset>point(2, -3)</offset></frame>
    <frame><sourceRect>rect(33, 1, 65, 49)</sourceRect><duration>100</duration><offset>point(0, 0)</offset></frame>
  </layer1></idle>
</animations>";

        [Fact]
        public void ReadsFramesFromXmlAndAdvancesByDuration()
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "animations");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "testanimations.xml"), Xml);

            AnimationHelper helper = new AnimationHelper("animations/TestAnimations.xml", "test");

            Assert.Equal("idle", helper.AnimationName);
            // The rectangle is expected as the first corner minus one, with the corner differences
            // as width and height: rect(1, 1, 33, 49) gives (1-1, 1-1, 33-1, 49-1) = (0, 0, 32,
            // 48).
            Assert.Equal(new Rectangle(0, 0, 32, 48), helper.GetCurrentFrame().SourceRect);
            Assert.Equal(2, helper.GetCurrentFrame().OffsetX);
            // 100 ms matches the first frame's duration, so the index moves from 0 to 1.
            helper.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)));
            Assert.Equal(1, helper.AnimationIndex);
            Assert.Equal(new Rectangle(32, 0, 32, 48), helper.GetCurrentFrame().SourceRect);
        }
    }
}
