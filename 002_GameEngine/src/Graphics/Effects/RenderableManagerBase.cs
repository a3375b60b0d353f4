/*
 * Base for managers that collect renderables of one type and supply shader passes for them.
 * Initialize stores the graphics tools that derived GetPasses methods use; the base GetPasses
 * returns shaderPasses unchanged.
 */
using System.Collections.Generic;
using GameEngine.Core;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.Effects
{
    public abstract class RenderableManagerBase<TRenderable>
        : IRenderableManager, IShaderPassSupplier
    {
        protected List<TRenderable> _Renderables = new List<TRenderable>();
        public List<TRenderable> Renderables
        {
            get { return _Renderables; }
        }

        protected ShaderPassRenderableList shaderPasses = new ShaderPassRenderableList();
        protected IGraphicsTools tools;
        
        public virtual bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            this.tools = tools;
            return true;
        }
        
        /// <summary>
        /// Renderables of another type are dropped without error, so any renderable can be offered
        /// and only the matching ones are kept.
        /// </summary>
        public virtual void AddRenderable(IRenderable renderable)
        {
            if (renderable is TRenderable)
                _Renderables.Add((TRenderable)renderable);
        }
        
        public virtual void ClearRenderables()
        {
            _Renderables.Clear();
        }
        
        public virtual ShaderPassRenderableList GetPasses()
        {
            return shaderPasses;
        }

        public virtual bool Cleanup()
        {
            return true;
        }
    }
}
