/*
 * Plain mutable settings for drawing one billboard: size, rotation, texture and tint. Size is
 * zero, tint is white and EnableLightning is on until a caller fills the fields in.
 */
namespace GameEngine.Graphics.RenderableManagers
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using GameEngine.Graphics.Resources;

    public class BillboardState
    {
        public float                Width           = 0.0f;
        public float                Height          = 0.0f;
        public float                Rotation        = 0.0f;
        public TextureIdentifier    Texture         = null;
        public Color                Color           = Color.White;
        public bool                 EnableLightning = true;
    }
}
