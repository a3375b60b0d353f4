using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Graphics
{
    /// <summary>
    /// A render state description that is compared field by field against the device's current
    /// state to skip writes that are not needed.
    /// </summary>
    public class RenderState
    {
        public float DepthBias = 0;
        /// <summary>
        /// Every new RenderState starts with this static buffer.
        /// </summary>
        public static DepthStencilBuffer DefaultDepthBuffer;
        public DepthStencilBuffer DepthStencilBuffer;
        public bool AlphaEnabled;
        public Blend AlphaSource;
        public Blend AlphaDestination;
        public BlendFunction AlphaFunction;
        public FillMode FillMode = FillMode.Solid;
        public CullMode CullMode = CullMode.CullCounterClockwiseFace;
        public bool DepthBufferEnabled = true;
        public bool DepthBufferWriteEnabled = true;
        
        public RenderState()
        {
            DepthStencilBuffer = DefaultDepthBuffer;
        }

        public void SetAlphaBlendingState(bool enabled, Blend source, Blend destination, BlendFunction function)
        {
            AlphaEnabled = enabled;
            AlphaSource = source;
            AlphaDestination = destination;
            AlphaFunction = function;
        }
        
        /// <summary>
        /// current must mirror what the device really holds. It is updated together with the device
        /// so that later comparisons stay correct.
        /// </summary>
        public void SetRenderState(RenderState current, GraphicsDevice device)
        {


            if (AlphaEnabled)
            {
                // While blending is disabled, the blend factors are not compared. The first
                // enabled state after that sets only the fields that differ from current.
                if (current.AlphaEnabled != AlphaEnabled)
                {
                    current.AlphaEnabled = true;
                    device.RenderState.AlphaBlendEnable = true;
                    
                }

                if (current.AlphaSource != AlphaSource)
                {
                    current.AlphaSource = AlphaSource;
                    device.RenderState.SourceBlend = AlphaSource;

                }

                if (current.AlphaDestination != AlphaDestination)
                {
                    current.AlphaDestination = AlphaDestination;
                    device.RenderState.DestinationBlend= AlphaDestination;
                }

                if (current.AlphaFunction != AlphaFunction)
                {
                    current.AlphaFunction = AlphaFunction;
                    device.RenderState.BlendFunction= AlphaFunction;
                }

            }
            else
            {
                if (current.AlphaEnabled != AlphaEnabled)
                {
                    current.AlphaEnabled = false;
                    device.RenderState.AlphaBlendEnable = false;

                }
            }

            if (current.DepthBufferEnabled != DepthBufferEnabled)
            {
                current.DepthBufferEnabled = DepthBufferEnabled;
                device.RenderState.DepthBufferEnable = DepthBufferEnabled;
            }

            if (current.DepthBufferWriteEnabled != DepthBufferWriteEnabled)
            {
                current.DepthBufferWriteEnabled = DepthBufferWriteEnabled;
                device.RenderState.DepthBufferWriteEnable = DepthBufferWriteEnabled;
            }

            if (current.DepthStencilBuffer != DepthStencilBuffer )
            {
                // A buffer that has been disposed is never bound. current keeps the old one, so
                // the next call tries again.
                if (!DepthStencilBuffer.IsDisposed)
                {
                    current.DepthStencilBuffer = DepthStencilBuffer;
                    device.DepthStencilBuffer = DepthStencilBuffer;
                }
            }

            if (current.FillMode != FillMode)
            {
                current.FillMode = FillMode;
                device.RenderState.FillMode = FillMode;
            }

            if (current.CullMode != CullMode)
            {
                current.CullMode = CullMode;
                device.RenderState.CullMode = CullMode;
            }

            if (current.DepthBias != DepthBias)
            {
                current.DepthBias = DepthBias;
                device.RenderState.DepthBias = DepthBias;
            }
            
        }

        /// <summary>
        /// Copies the live device state, so this object can act as the current state in later
        /// SetRenderState calls.
        /// </summary>
        public void SetDefaults(GraphicsDevice device)
        {
            AlphaEnabled = device.RenderState.AlphaBlendEnable;
            AlphaSource = device.RenderState.SourceBlend;
            AlphaDestination = device.RenderState.DestinationBlend;
            AlphaFunction = device.RenderState.BlendFunction;
            DepthStencilBuffer = device.DepthStencilBuffer;
            DepthBufferEnabled = device.RenderState.DepthBufferEnable;
            DepthBufferWriteEnabled = device.RenderState.DepthBufferWriteEnable;
            DepthBias = device.RenderState.DepthBias;
            FillMode = device.RenderState.FillMode;
            CullMode = device.RenderState.CullMode;
        }
    }
}
