using Microsoft.Xna.Framework;
using GameEngine.ContentPipeline;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Graphics.Skinning
{
}
