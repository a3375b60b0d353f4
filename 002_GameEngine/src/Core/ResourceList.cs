/*
 * Dictionary mapping resource names to loaded resources.
 */
using System.Collections.Generic;

namespace GameEngine.Core
{
    public class ResourceList : Dictionary<string, IResource>
    {
        public ResourceList() : base()
        {
        }
    }
}
