/*
 * Parameterless callback signature for animation events.
 */
namespace GameEngine.Graphics.Skinning
{
    public delegate void AnimationEventHandler();
}
