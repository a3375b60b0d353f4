/*
 * Each instance takes the next number from a static counter starting at 0; LoadFromXNAResource
 * reports false unless overridden.
 */
using GameEngine.Core;

namespace GameEngine.Core
{
    public class Resource : IResource
    {
        private static int NextID = 0;
        
        public int ID { get; private set; }
        
        public Resource()
        {
            ID = NextID++;
        }
        
        public virtual bool LoadFromXNAResource(object resource)
        {
            return false;
        }
    }
}
