using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Shader with an ID, initialized from content and the graphics manager. It has Start, SetState
    /// and End steps and also acts as a comparer of property collections.
    /// </summary>
    public interface IShader : System.Collections.Generic.IComparer<ShaderPropertyCollection>
    {
        int ID { get; }

        bool Initialize(ContentManager content, GraphicsManager graphicsManager);
        void Start();
        void SetState(ShaderPropertyCollection properties);
        void End();
    }
}
