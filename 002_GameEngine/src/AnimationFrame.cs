using Microsoft.Xna.Framework;

namespace GameEngine
{
    /// <summary>
    /// An AnimationFrame contains a rectangle in the texture being
    /// used to animate drawing and the time to be displayed in milliseconds.
    /// </summary>
    public class AnimationFrame
    {
        /// <summary>
        /// The rectangle in the sprite sheet of the animation
        /// </summary>
        public Rectangle SourceRect;

        /// <summary>
        /// The duration to show the animation frame
        /// </summary>
        public int Duration;

        /// <summary>
        /// The x offset in pixels this animation frame has when played
        /// </summary>
        public int OffsetX;

        /// <summary>
        /// The y offset in pixels this animation frame has when played
        /// </summary>
        public int OffsetY;
    }
}
