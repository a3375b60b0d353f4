namespace GameEngine.Graphics
{
    /// <summary>
    /// Pass supplier that collects renderables and can drop them all at once.
    /// </summary>
    public interface IRenderableManager : IShaderPassSupplier
    {
        void AddRenderable(IRenderable renderable);
        void ClearRenderables();
    }
}
