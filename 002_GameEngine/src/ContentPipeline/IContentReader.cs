/*
 * Contract for objects that fill themselves from an XNA ContentReader.
 */
using Microsoft.Xna.Framework.Content;

namespace GameEngine.ContentPipeline
{
    public interface IContentReader
    {
        void Read(ContentReader input);
    }
}
