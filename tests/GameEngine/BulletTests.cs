using GameEngine;
using Microsoft.Xna.Framework;
using Xunit;

namespace Tests.GameEngine
{
    /// <summary>
    /// The 2D player's shots come from a pool: a shot that leaves the screen frees its bullet.
    /// Needs a GraphicsDevice (Xvfb).
    /// </summary>
    [Collection("GameManager statics")]
    public class BulletTests
    {
        [Fact]
        public void AShotFiredUpFreesItsBulletOnceItLeavesTheScreen()
        {
            Game game = BossDeathTests.StartGame();
            try
            {
                Bullet bullet = GameManager.player.Bullets[0];
                bullet.Fire(640, 360, 1, ProjectileDirection.North);
                for (int i = 0; i < 100 && bullet.IsAlive; i++)
                    bullet.Update(new GameTime(System.TimeSpan.Zero, System.TimeSpan.FromMilliseconds(16)));
                Assert.False(bullet.IsAlive);
            }
            finally
            {
                BossDeathTests.StopGame(game);
            }
        }
    }
}
