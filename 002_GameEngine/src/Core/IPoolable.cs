/*
 * Pool member contract: a Free flag and a method that acquires an instance.
 */
namespace GameEngine.Core
{
    public interface IPoolable
    {
        bool Free { get; }
        void AcquireInstance();
    }
}
