/*
 * Builds boss_prince through RosterSetup after writing the files its getter reads: a blank 64×48
 * PNG and an animation sheet XML with one idle frame. Both go in an animations folder under the
 * test's base directory. The test then checks the sheet size, starting animation, stats, mode list
 * and a counter, and that each Roster lookup call returns a new enemy.
 */
using System;
using System.IO;
using GameEngine.Enemies;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Tests.GameEngine
{
    // Needs a GraphicsDevice: run under Xvfb (DISPLAY=:99, ALSOFT_DRIVERS=null).
    public class RosterSetupTests
    {
        [Fact]
        public void RosterKeyBuildsTheEnemyItsGetterDescribes()
        {
            using (Game game = new Game())
            {
                GraphicsDeviceManager manager = new GraphicsDeviceManager(game);
                ((IGraphicsDeviceManager)manager).CreateDevice();
                GraphicsDevice graphics = manager.GraphicsDevice;

                // GetBoss_Prince reads animations\Boss_prince.xml (lowercased) and the bitmap it names.
                string dir = Path.Combine(AppContext.BaseDirectory, "animations");
                Directory.CreateDirectory(dir);
                // A blank texture saved as PNG gives the sheet a real file whose 64 px width is
                // checked below.
                using (Texture2D sheet = new Texture2D(graphics, 64, 48))
                using (FileStream png = File.Create(Path.Combine(dir, "boss_prince.png")))
                    sheet.SaveAsPng(png, 64, 48);
                // The sheet names the PNG and defines one idle animation with a single 100 ms
                // frame.
                File.WriteAllText(Path.Combine(dir, "boss_prince.xml"), @"<sheet><bitmapPath>animations/boss_prince.png</bitmapPath>
<animations><idle><layer1>
  <frame><sourceRect>rect(1, 1, 33, 49)</sourceRect><duration>100</duration><offset>point(0, 0)</offset></frame>
</layer1></idle></animations></sheet>");

                RosterSetup.Initialize(graphics);
                // Roster values are factories: calling one builds the enemy.
                Enemy prince = RosterSetup.Roster["boss_prince"]();

                Assert.Equal(64, prince.SpriteSheet.Width);
                Assert.Equal("idle", prince.animationHelper.AnimationName);
                Assert.Equal(100, prince.MaxHitPoints);
                Assert.Equal("Prince Valdez", prince.Name);
                Assert.True(prince.IsBoss);
                // With 21 modes, the last one is at index 20.
                Assert.Equal(21, prince.Modes.Count);
                Assert.Equal("idle", prince.Modes[0].ID);
                Assert.Equal("EnGarde", prince.Modes[0].AfterXMilliseconds);
                Assert.Equal("HopToHorzAnchorHold", prince.Modes[20].ID);
                Assert.Equal(0, prince.Counters["modeengardecount"]);
                // Each call builds a new enemy.
                Assert.NotSame(prince, RosterSetup.Roster["boss_prince"]());
            }
        }
    }
}
