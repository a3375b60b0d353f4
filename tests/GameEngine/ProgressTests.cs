/*
 * Checks two progress paths on GameManager's static state. RestoreWorldMap turns PlayerFinished
 * flags into completed and unlocked waypoints. StartDestroyTilesSequence, advanced by
 * Scheduler.Update, empties collision cells, records them in MapHandler.DestroyedTiles and
 * disables the physics blocks of those cells. BlankContent and WayPoints are shared with
 * GameManagerTests: the first lets the world map initialise without real textures, and the second
 * reads the private static WayPoints list by reflection and keys it by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using GameEngine;
using GameEngine.Physics;
using GameEngine.Sounds;
using GameEngine.SpecialEffects;
using GameEngine.WorldMap;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Xunit;

namespace Tests.GameEngine
{
    [Collection("GameManager statics")]
    public class ProgressTests
    {
        /// <summary>
        /// The world map only stores the textures it loads, so blank ones do here.
        /// </summary>
        internal class BlankContent : ContentManager
        {
            public BlankContent() : base(new GameServiceContainer()) { }
            /// <summary>
            /// default(T) makes every loaded asset null.
            /// </summary>
            public override T Load<T>(string assetName) { return default(T); }
        }

        internal static Dictionary<string, WayPoint> WayPoints()
        {
            // The field is read through IEnumerable, so only its elements need to be WayPoint.
            var list = (IEnumerable)typeof(WorldMapHandler).GetField("WayPoints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var byName = new Dictionary<string, WayPoint>();
            foreach (WayPoint wp in list)
                byName[wp.Name] = wp;
            return byName;
        }

        [Fact]
        public void FinishedLevelsCompleteTheirWayPointAndUnlockTheLinkedLevels()
        {
            SpecialEffectHandler.AnimationHelpers["SpecialEffects"] = new AnimationHelper();
            WorldMapHandler.Initialize(new BlankContent());
            // Every public static bool whose name starts with PlayerFinished is reset, since these
            // statics carry over between tests.
            foreach (FieldInfo f in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (f.Name.StartsWith("PlayerFinished") && f.FieldType == typeof(bool))
                    f.SetValue(null, false);
            GameManager.PlayerFinishedWashingtonDC = true;
            GameManager.PlayerFinishedStHelens = true;

            GameManager.RestoreWorldMap();

            var wp = WayPoints();
            Assert.True(wp["WASHINGTON DC"].Completed);
            Assert.True(wp["MT ST. HELENS"].Completed);
            // NYC is unlocked below but not completed.
            Assert.False(wp["NYC"].Completed);
            // Through the connectors: DC's left node opens St. Helens, Cape Canaveral and, by
            // low earth orbit, Mir; St. Helens opens the volcano.
            foreach (string open in new[] { "NYC", "WASHINGTON DC NODELEFT", "CAPE CANAVERAL", "LOW EARTH ORBIT", "MIR", "VOLCANO CORE" })
                Assert.True(wp[open].Unlocked, open);
            foreach (string closed in new[] { "PRINCE W. SOUND", "VALDEZ", "TRIPOLI", "MANAGUA", "SIBERIA" })
                Assert.False(wp[closed].Unlocked, closed);
        }

        [Fact]
        public void DestroyTilesSequenceRemovesTheCellsAndTheirBlocks()
        {
            // Whatever ran before: no task left by another test runs first, and the sound device that a game
            // disposed by another test took with it is made again. A task that fails (each cell plays a sound)
            // stops the scheduler's pass every frame, and the scheduler swallows the failure.
            Scheduler.Tasks.Clear();
            IO.IOGameFixture.FreshSettings();
            SpecialEffectHandler.AnimationHelpers["SpecialEffects"] = new AnimationHelper();
            SoundHandler.SoundEffects["bigDeath"] = new SoundEffect(new byte[100], 22050, AudioChannels.Mono);
            TileMap collision = new TileMap(80, 1280, 720);
            int[,] flip = new int[0, 0];
            Dictionary<string, Tile> tiles = new Dictionary<string, Tile> { { "wall:1", new Tile() } };
            // The map data holds two rows of three cells, with commas between columns and a
            // newline between rows. Map is indexed [column, row], so Map[2, 1] is the third cell
            // of the second row.
            collision.LoadFromMapData("wall:1,wall:1,wall:1\nwall:1,wall:1,wall:1", ref flip, ref tiles);
            MapHandler.CurrentMap = new Dictionary<string, TileMap> { { "Collision", collision } };
            MapHandler.DestroyedTiles = new Dictionary<string, List<Vector2>>();
            World world = new World(new Vector2(0, 20));
            var blocks = new List<DrawablePhysicsObject>();
            foreach (Vector2 cell in new[] { new Vector2(1, 0), new Vector2(2, 0), new Vector2(2, 1) })
            {
                var block = new DrawablePhysicsObject(world, null, Rectangle.Empty, new Vector2(80, 80), 1000f);
                // Each block sits at its cell's centre in pixels: cell (2, 1) gives (200, 120).
                block.Position = new Vector2(cell.X * 80 + 40, cell.Y * 80 + 40);
                blocks.Add(block);
            }
            WorldHandler.SwitchObjects["boom"] = blocks;

            // Only the first two cells are named; the block at (2, 1) is left to show that
            // untouched cells keep their tile and body.
            GameManager.StartDestroyTilesSequence("boom", new List<Vector2> { new Vector2(1, 0), new Vector2(2, 0) });
            // Five 100 ms scheduler passes, 500 ms in all, let the sequence's tasks run before the
            // checks.
            for (int i = 0; i < 5; i++)
                Scheduler.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(100)));

            Assert.Null(collision.Map[1, 0]);
            Assert.Null(collision.Map[2, 0]);
            Assert.Equal("wall:1", collision.Map[2, 1]);
            // Destroyed cells are recorded under the switch name in the order given.
            Assert.Equal(new[] { new Vector2(1, 0), new Vector2(2, 0) }, MapHandler.DestroyedTiles["boom"]);
            Assert.False(blocks[0].Body.Enabled);
            Assert.False(blocks[1].Body.Enabled);
            Assert.True(blocks[2].Body.Enabled);
            // The sequence flag is cleared once the sequence has finished.
            Assert.False(GameManager.InSwitchSequence);
        }
    }
}
