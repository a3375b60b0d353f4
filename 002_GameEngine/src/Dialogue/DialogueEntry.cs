/*
 * Data holder for one dialogue line, with alignment, image and text strings; its Update and Draw
 * bodies do nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Dialogue
{
    public class DialogueEntry
    {
        public string Alignment { get; set; }
        public string Image { get; set; }
        public string Text { get; set; }

        public void Update(GameTime gameTime)
        {

        }

        public void Draw(SpriteBatch spriteBatch)
        {

        }
    }
}
