using System;
using System.Collections.Generic;
using GameEngine;
using GameEngine.Enemies;
using GameEngine.Sounds;
using FarseerPhysics.Dynamics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// An enemy of 001's roster drops the scrap its .enmy names when it dies, and the player who
    /// touches a piece gains its bits, which the shop spends. Needs a GraphicsDevice (Xvfb).
    /// </summary>
    [Collection("GameManager statics")]
    public class DropsTests
    {
        [Fact]
        public void KilledBossDropsScrapThatRaisesThePlayersCountAndTheShopLowersIt()
        {
            IO.IOGameFixture.FreshSettings();
            using (Game game = new Game())
            {
                GraphicsDeviceManager manager = new GraphicsDeviceManager(game);
                ((IGraphicsDeviceManager)manager).CreateDevice();
                game.Content.RootDirectory = "Content";
                GameManager.Graphics = manager.GraphicsDevice;
                foreach (string cue in new[] { "bigDeath", "small power up", "extra life" })
                    SoundHandler.SoundEffects[cue] = new SoundEffect(new byte[100], 22050, AudioChannels.Mono);
                GameManager.world = new World(new Vector2(0, 20));
                GameManager.camera = new global::GameEngine.Camera(Vector2.Zero);
                GameManager.DefeatedBosses = new List<string>();
                GameManager.KilledEnemies = new List<string>();
                GameManager.TotalScrap = GameManager.PowerupLevel_Backlight = GameManager.PowerupLevel_ProtectiveCase = 0;
                // An empty level: the enemy reads the entity layer under it.
                TileMap entities = new TileMap(80, 1280, 720);
                int[,] flip = new int[0, 0];
                Dictionary<string, Tile> tiles = new Dictionary<string, Tile>();
                entities.LoadFromMapData(",", ref flip, ref tiles);
                MapHandler.CurrentMap = new Dictionary<string, TileMap> { { "Entity", entities } };
                GameManager.player = new Player(GameManager.world, new Vector2(100, 100), 1f, game.Content);
                EnemyHandler.Reset();
                EnemyHandler.Initialize(manager.GraphicsDevice, "enemies/roster.xml");
                GameTime frame = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(16));

                Enemy boss = EnemyHandler.Roster["enemies:2"].Clone();
                boss.ID = Guid.NewGuid();
                Assert.True(boss.Initialize(GameManager.world, new Vector2(600, 400), frame, true));
                EnemyHandler.OnScreenEnemies.Add(boss.ID, boss);
                boss.Kill();
                for (int i = 0; i < 30 && EnemyHandler.Scraps.Count == 0; i++)
                    EnemyHandler.Update(frame);
                Assert.Equal(28, EnemyHandler.Scraps.Count);

                // The player stands on the first piece.
                var piece = EnemyHandler.Scraps[0];
                GameManager.player.body.Position = ConvertUnits.ToSimUnits(new Vector2(piece.GetX(), piece.GetY()));
                EnemyHandler.Update(frame);
                Assert.True(GameManager.TotalScrap >= 8);
                Assert.Equal(GameManager.TotalScrap, GameManager.player.TotalScrap);

                // A buy in the shop: BLASTER's next level costs 200, and the counter the HUD and
                // the shop show drops at once.
                GameManager.player.TotalScrap = GameManager.TotalScrap = GameManager.player.DisplayScrap = 200;
                GameManager.player.PowerupLevel_DamageBoost = 1;
                GameManager.KEY_JUMP = Keys.Z;
                UpgradeBuyScreen.Initialize(false);
                UpgradeBuyScreen.Update(frame, new KeyboardState(), new KeyboardState(Keys.Z), new GamePadState(), new GamePadState(), true);
                Assert.Equal(2, GameManager.player.PowerupLevel_DamageBoost);
                Assert.Equal(0, GameManager.TotalScrap);
                Assert.Equal(0, GameManager.player.DisplayScrap);
                // The boss's death scheduled the end of its level: not for the tests that follow.
                Scheduler.Tasks.Clear();
            }
        }
    }
}
