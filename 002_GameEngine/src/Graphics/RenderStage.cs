/*
 * Render stage names, declared from preprocessing through the deferred and forward passes to UI.
 */
namespace GameEngine.Graphics
{
    public enum RenderStage
    {
        PreProcess,

        DeferredMain,
        DeferredLight,

        ForwardMain,
        
        PostProcess,

        UI
    }
}
