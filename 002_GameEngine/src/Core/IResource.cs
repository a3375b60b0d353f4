/*
 * Resource with an ID that loads from an XNA resource object and reports success.
 */
namespace GameEngine.Core
{
    public interface IResource
    {
        int ID { get; }
        bool LoadFromXNAResource(object resource);
    }
}
