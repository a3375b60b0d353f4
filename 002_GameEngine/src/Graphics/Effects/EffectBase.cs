/*
 * Base for effects: each constructed effect takes the next byte ID from a static counter starting
 * at 1 and holds the passes submitted to it. Initialize stores the graphics tools,
 * AddShaderPassRenderable collects passes, GetPasses hands out that same list, and End empties it
 * for the next round.
 */
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.Effects
{
    public abstract class EffectBase : IEffect, IShaderPassSupplier
    {
        public byte _ID;

        private static byte NextID = 1;
        protected IGraphicsTools graphicsTools;
        protected EffectIdentifier _Identifier;

        protected EffectBase(string name)
        {
            _Name = name;
            _ID = NextID++;
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
        }

        protected ShaderPassRenderableList _ShaderPassRenderables = new ShaderPassRenderableList();

        protected bool _Enabled = true;
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        public virtual int ID
        {
            get { return _ID; }
        }

        public EffectIdentifier Identifier
        {
            get { return _Identifier; }
        }

        public virtual bool Initialize(ContentManager content, IGraphicsTools tools)
        {
            graphicsTools = tools;
            return true;
        }

        public virtual bool Cleanup()
        {
            return true;
        }

        public virtual ShaderPassRenderableList GetPasses()
        { 
            return _ShaderPassRenderables;
        }

		/// <summary>
		/// By default every pass is accepted unchanged; AdditiveBlend overrides this to set
		/// blending.
		/// </summary>
		public virtual bool Process(ShaderPassRenderable spr)
		{
			return true;
		}

        /// <summary>
        /// Builds a new identifier on every call, marked resolved and carrying this effect's ID,
        /// its name and the given properties.
        /// </summary>
        public virtual EffectIdentifier GetEffectIdentifier(EffectPropertyCollection properties)
        {
            EffectIdentifier eid = new EffectIdentifier();
            eid.ID = _ID;
            eid.Name = Name;
            eid.Resolved = true;
            eid.Properties = properties;
            return eid;
        }

        public void AddShaderPassRenderable(ShaderPassRenderable spr)
        {
            _ShaderPassRenderables.Add(spr);
        }

        public virtual void End()
        {
            _ShaderPassRenderables.Clear();
        }
    }
}
