/*
 * Abstract shader resource: subclasses implement Start, SetState and End, and Initialize stores
 * the GraphicsManager that SetState can use. The default Compare returns 0 for every pair of
 * property collections, so sorting by it imposes no order.
 */
using System.Collections.Generic;
using GameEngine.Core;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.Shaders
{
    public abstract class ShaderBase : Resource, IShader, System.Collections.Generic.IComparer<ShaderPropertyCollection>
    {
        public abstract void Start();
        public abstract void SetState(ShaderPropertyCollection properties);
        public abstract void End();

        protected GraphicsManager graphicsManager;
        
        public virtual bool Initialize(ContentManager content, GraphicsManager graphicsManager)
        {
            this.graphicsManager = graphicsManager;
            return true;
        }

        public virtual int Compare(ShaderPropertyCollection first, ShaderPropertyCollection second)
        {
            return 0;
        }
    }
}
