using System.Reflection;
using GameEngine.Core;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.ContentPipeline
{
    // generic game content loader - this class will call the read method of IContentReader instances and return an instance
    // of the corresponding type. Derived classes can use this to create specific loader instances (for example HeightmapMeshReader.cs)
    public class GameContentReader<T>
        : ContentTypeReader<T> 
        where T : IContentReader
    {
        // call the read method on the content reader class
        protected override T Read(ContentReader input, T existingInstance)
        {
            // Needs a parameterless constructor, public or not; without one ci is null and Invoke
            // throws.
            ConstructorInfo ci = typeof(T).GetConstructor(BindingFlags.Public
                                                        | BindingFlags.NonPublic
                                                        | BindingFlags.Instance,
                                                        null,
                                                        EntityFactory.EmptyTypes,
                                                        null);
            // Always builds a new object; existingInstance is ignored.
            T obj = (T)ci.Invoke(new object[] { });
            obj.Read(input);
            return obj;
        }
    }
}
