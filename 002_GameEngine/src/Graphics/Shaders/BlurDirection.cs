/*
 * The two axes along which a blur can run.
 */
namespace GameEngine.Graphics.Shaders
{
    public enum BlurDirection
    {
        Vertical,
        Horizontal
    }
}
