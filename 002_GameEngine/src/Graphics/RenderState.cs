/*
 * Holds a set of blend, depth and rasterizer settings and pushes them to the graphics device.
 * SetDefaults reads the device's current states into an instance. SetRenderState compares a
 * desired instance against that shadow copy, copies differing fields into it and rebuilds only the
 * blend, depth-stencil or rasterizer state objects whose fields changed.
 */
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    public class RenderState
    {
        public float DepthBias = 0;
        public bool AlphaEnabled;
        public Blend AlphaSource;
        public Blend AlphaDestination;
        public BlendFunction AlphaFunction;
        public FillMode FillMode = FillMode.Solid;
        public CullMode CullMode = CullMode.CullCounterClockwiseFace;
        public bool DepthBufferEnabled = true;
        public bool DepthBufferWriteEnabled = true;
        
        /// <summary>
        /// Source, destination and function are stored even when enabled is false, but
        /// SetRenderState applies them only while AlphaEnabled is true.
        /// </summary>
        public void SetAlphaBlendingState(bool enabled, Blend source, Blend destination, BlendFunction function)
        {
            AlphaEnabled = enabled;
            AlphaSource = source;
            AlphaDestination = destination;
            AlphaFunction = function;
        }
        
        /// <summary>
        /// current must mirror what the device holds, since a field that already matches in current
        /// is never pushed; after the call current matches this instance for every field it
        /// applies.
        /// </summary>
        public void SetRenderState(RenderState current, GraphicsDevice device)
        {
            // Since XNA 4.0 the device takes whole state objects; these note which ones changed.
            bool blend = false, depth = false, rasterizer = false;

            if (AlphaEnabled)
            {
                if (current.AlphaEnabled != AlphaEnabled)
                {
                    current.AlphaEnabled = true;
                    blend = true;
                    
                }

                if (current.AlphaSource != AlphaSource)
                {
                    current.AlphaSource = AlphaSource;
                    blend = true;

                }

                if (current.AlphaDestination != AlphaDestination)
                {
                    current.AlphaDestination = AlphaDestination;
                    blend = true;
                }

                if (current.AlphaFunction != AlphaFunction)
                {
                    current.AlphaFunction = AlphaFunction;
                    blend = true;
                }

            }
            else
            {
                // With blending off, the source, destination and function stored in current are
                // left untouched, so a later enable compares against them.
                if (current.AlphaEnabled != AlphaEnabled)
                {
                    current.AlphaEnabled = false;
                    blend = true;

                }
            }

            if (current.DepthBufferEnabled != DepthBufferEnabled)
            {
                current.DepthBufferEnabled = DepthBufferEnabled;
                depth = true;
            }

            if (current.DepthBufferWriteEnabled != DepthBufferWriteEnabled)
            {
                current.DepthBufferWriteEnabled = DepthBufferWriteEnabled;
                depth = true;
            }

            if (current.FillMode != FillMode)
            {
                current.FillMode = FillMode;
                rasterizer = true;
            }

            if (current.CullMode != CullMode)
            {
                current.CullMode = CullMode;
                rasterizer = true;
            }

            if (current.DepthBias != DepthBias)
            {
                current.DepthBias = DepthBias;
                rasterizer = true;
            }

            // Disabled blending maps to the built-in opaque state; otherwise the color and alpha
            // channels share the same source, destination and function.
            if (blend)
                device.BlendState = !current.AlphaEnabled ? BlendState.Opaque : new BlendState()
                {
                    ColorSourceBlend = current.AlphaSource, AlphaSourceBlend = current.AlphaSource,
                    ColorDestinationBlend = current.AlphaDestination, AlphaDestinationBlend = current.AlphaDestination,
                    ColorBlendFunction = current.AlphaFunction, AlphaBlendFunction = current.AlphaFunction
                };
            if (depth)
                device.DepthStencilState = new DepthStencilState() { DepthBufferEnable = current.DepthBufferEnabled, DepthBufferWriteEnable = current.DepthBufferWriteEnabled };
            // FillMode, CullMode and DepthBias live in one rasterizer object, so a change to any
            // of them rebuilds it with all three.
            if (rasterizer)
                device.RasterizerState = new RasterizerState() { FillMode = current.FillMode, CullMode = current.CullMode, DepthBias = current.DepthBias };
        }

        public void SetDefaults(GraphicsDevice device)
        {
            // Blending counts as enabled unless the color channel uses One and Zero, the plain
            // replace setting; only color-channel factors are read, so separate alpha-channel
            // factors are not captured.
            AlphaEnabled = device.BlendState.ColorSourceBlend != Blend.One || device.BlendState.ColorDestinationBlend != Blend.Zero;
            AlphaSource = device.BlendState.ColorSourceBlend;
            AlphaDestination = device.BlendState.ColorDestinationBlend;
            AlphaFunction = device.BlendState.ColorBlendFunction;
            DepthBufferEnabled = device.DepthStencilState.DepthBufferEnable;
            DepthBufferWriteEnabled = device.DepthStencilState.DepthBufferWriteEnable;
            DepthBias = device.RasterizerState.DepthBias;
            FillMode = device.RasterizerState.FillMode;
            CullMode = device.RasterizerState.CullMode;
        }
    }
}
