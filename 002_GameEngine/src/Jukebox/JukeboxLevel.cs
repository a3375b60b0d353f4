/*
 * Animates one column of a level meter. Every 40 ms of game time the level rises by one. On
 * reaching a randomly chosen peak it drops to zero and picks a new peak. Draw stacks one bar per
 * level upward from the given point.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Input;

using GameEngine.Sounds;



namespace GameEngine.Jukebox
{
    /// <summary>
    /// Randomly 'ticks' up and goes down...
    /// </summary>
    public class JukeboxLevel
    {
        private int updateTime = 0;
        private int updateTimeTotal = 40;
        private int currentLevel = 0;
        private int maxLevel = 0;

        public JukeboxLevel()
        {
            // Random.Next excludes its upper bound, so the peak is 3 to 11 and at most peak minus
            // one bars are ever drawn.
            maxLevel = GameManager.random.Next(3, 12);
        }

        public void Update(GameTime gameTime)
        {
            updateTime += gameTime.ElapsedGameTime.Milliseconds;
            if (updateTime >= updateTimeTotal)
            {
                updateTime = 0;

                currentLevel++;
                if (currentLevel == maxLevel)
                {
                    currentLevel = 0;
                    maxLevel = GameManager.random.Next(3, 12);
                }
            }
            
        }

        public void Draw(SpriteBatch spriteBatch, float x, float y)
        {
            // Bars 0 to 4 use Pixel3, 5 to 7 use Pixel2, and 8 and up use Pixel1; each bar is 40
            // by 8 pixels with its bottom at y, and the next one sits 16 pixels higher.
            for (int i = 0; i < currentLevel; i++)
            {
                Texture2D tex = GameManager.Pixel3;
                if (i > 7)
                    tex = GameManager.Pixel1;
                else if (i > 4)
                    tex = GameManager.Pixel2;
                else if (i > 1)
                    tex = GameManager.Pixel3;

                spriteBatch.Draw(tex, new Rectangle((int)x, (int)y - 8, 40, 8), Color.White);
                y -= 16;
            }

            

        }
    }
}
