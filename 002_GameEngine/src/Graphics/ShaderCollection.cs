using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics
{
    /// <summary>
    /// Shaders keyed by name.
    /// </summary>
    public class ShaderCollection : Dictionary<string, IShader>
    {

    }
}
