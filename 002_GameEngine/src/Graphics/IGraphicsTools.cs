/*
 * Rendering context that shader pass suppliers receive in Initialize. It gives access to lights,
 * the view and the device, shader and vertex declaration lookups, and effect defaults, plus four
 * render targets and a fullscreen quad.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using GameEngine.Graphics.Shaders;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Graphics.Drawables;

namespace GameEngine.Graphics
{
    public interface IGraphicsTools
    {
        List<ILightSource> Lights { get; }

        IViewSource ViewSource { get; }
        Viewport Viewport { get; }
        GraphicsDevice Device { get; }

        VertexDeclaration GetVertexDeclaration(Type typ);
        IShader GetShader(String name);
        EffectIdentifier DefaultEffect { get; }
        /// <summary>
        /// The identifier is passed by reference, so any resolution lands in the caller's own
        /// variable.
        /// </summary>
        void ResolveEffectIdentifier(ref EffectIdentifier unresolvedEffect);

        RenderTarget2D ColorBuffer { get; }
        RenderTarget2D NormalBuffer { get; }
        RenderTarget2D DepthBuffer { get; }
        RenderTarget2D EffectBuffer { get; }
        Quad FullscreenQuad { get; }
    }
}
