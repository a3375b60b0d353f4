/*
 * Uses a stub IPowerUp that counts its Update calls. It checks that one PowerUpHandler.Update
 * moves a pending power-up into OnScreenPowerups under its ID, updates it in that same pass, and
 * empties NewOnScreenPowerups.
 */
using System;
using GameEngine;
using GameEngine.Powerups;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// A power-up spawned on screen (NewOnScreenPowerups) must reach the updated on-screen list,
    /// or it can never be picked up.
    /// </summary>
    [Collection("GameManager statics")]
    public class PowerUpHandlerTests
    {
        class Pickup : IPowerUp
        {
            public int Updates;
            public string ID { get; set; }
            public int X { get; set; }
            public int Y { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
            public bool IsCollected { get; set; }
            public int SpawnOffsetX { get; set; }
            public int SpawnOffsetY { get; set; }
            /// <summary>
            /// Initialize stores the tile width and height as the pickup's size.
            /// </summary>
            public void Initialize(string id, int x, int y, int tileWidth, int tileHeight) { ID = id; X = x; Y = y; Width = tileWidth; Height = tileHeight; }
            public void Draw(SpriteBatch spriteBatch) { }
            public void Update(Player player, GameTime gameTime) { Updates++; }
        }

        [Fact]
        public void SpawnedPowerUpIsUpdatedOnScreen()
        {
            GameManager.camera = new global::GameEngine.Camera(Vector2.Zero);
            // The handler's lists are static, so the on-screen list is cleared of entries left by
            // other tests.
            PowerUpHandler.OnScreenPowerups.Clear();
            Pickup pickup = new Pickup();
            pickup.Initialize("battery", 400, 400, 80, 80);
            PowerUpHandler.NewOnScreenPowerups.Add(pickup.ID, pickup);
            // A null player is passed by ref, and the stub's Update ignores it.
            Player player = null;
            PowerUpHandler.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(16)), ref player);
            // One update, not zero, shows that the move and the update happen in a single call.
            Assert.Equal(1, pickup.Updates);
            Assert.True(PowerUpHandler.OnScreenPowerups.ContainsKey("battery"));
            Assert.Empty(PowerUpHandler.NewOnScreenPowerups);
        }
    }
}
