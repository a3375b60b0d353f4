using Microsoft.Xna.Framework;
using GameEngine.Core;
using GameEngine.Graphics;
using GameEngine.Entities.Scene;

namespace GameEngine.Behavior.Graphics
{
    /// <summary>
    /// Displays a full screen image.
    /// </summary>
    public class SplashScreen : BehaviorNode
    {
        /// <summary>
        /// Create the splash screen from a path/filename. 
        /// </summary>
        /// <param name="texture"></param>
        public SplashScreen(string texture)
        {
            graphics = Game.GraphicsManager;
            // The sprite is sized to the current viewport when built, so a later viewport change
            // does not resize it.
            splashSprite = new GameEngine.Entities.Scene.Sprite(Game.GraphicsManager.Viewport.Width, 
                                                                Game.GraphicsManager.Viewport.Height, 
                                                                texture);
            // Without this the texture's own size would override the full-screen width and height.
            this.splashSprite.SpriteState.UseTextureSize = false;
        }

        /// <summary>
        /// Accept a sprites state as the splash screen.
        /// </summary>
        /// <param name="sprite">The sprite to render as the visible splash image.</param>
        public SplashScreen(GameEngine.Entities.Scene.Sprite sprite)
        {
            graphics = Game.GraphicsManager;
            splashSprite = sprite;
            // Unlike the path constructor, this one uses the game's screen size rather than the
            // viewport.
            sprite.SpriteState.Width = Game.ScreenWidth;
            sprite.SpriteState.Height = Game.ScreenHeight;
            this.splashSprite.SpriteState.UseTextureSize = false;
            // The high priority is meant to place the splash above other sprites. Callers should
            // not rely on their own priority on the passed sprite.
            sprite.SpriteState.Priority = 10000f;
        }
        /// <summary>
        /// Return sucess, no update logic.
        /// </summary>
        /// <param name="time">Current time.</param>
        /// <returns>Success status.</returns>
        public override NodeStatus Update(GameTime time)
        {
            return NodeStatus.Success;
        }

        /// <summary>
        /// Add the sprite to graphics manager.
        /// </summary>
        public override void Draw()
        {
            // The sprite has to be queued again each frame, like other drawn nodes.
            graphics.AddRenderable(this.splashSprite);
        }

        protected GameEngine.Entities.Scene.Sprite splashSprite;
        protected GraphicsManager graphics;
    }
}
