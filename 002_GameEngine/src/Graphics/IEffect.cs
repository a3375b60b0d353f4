/*
 * Shader pass supplier that also maps property sets to effect identifiers, processes pass
 * renderables and can be disabled.
 */
using System;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public interface IEffect : IShaderPassSupplier
    {
        EffectIdentifier GetEffectIdentifier(EffectPropertyCollection properties);
        void End();

        String Name { get; }
        int ID { get; }
        bool Enabled { get; set; }

        bool Process(ShaderPassRenderable spr);
    }
}
