using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.Core
{
    /// <summary>
    /// Loads resources by name through the content manager and caches them by name; the latest
    /// instance becomes the static Instance.
    /// </summary>
    public class ResourceManager : Manager
    {
        protected static ResourceManager _Instance;

        public static ResourceManager Instance
        {
            get { return _Instance; }
        }

        private ResourceList resources = new ResourceList();

        public ResourceManager(GameManager game)
			: base(game)
		{
            _Instance = this;
		}

        /// <summary>
        /// Fills the identifier with the cached or freshly loaded resource; false when the name is
        /// empty, loading fails, or the stored resource is not a T.
        /// </summary>
        public bool ResolveResource<T>(ResourceIdentifier<T> resourceID) where T : class,IResource,new()
        {
            IResource resource = null;
            object data = null;

            // Check if this resourceID is already fetched and return that if so.
            if (string.IsNullOrEmpty(resourceID.Name))
            {
                return false;
            }

            if (resources.TryGetValue(resourceID.Name, out resource) == false)
            {
                try
                {
                    // try importing it from XNA assets subsystem first
                    data = this.ContentManager.Load<object>(resourceID.Name);
                    // A failed cast throws and is handled by the fallback below, as a failed load
                    // is.
                    resource = (T)data;
                }
                catch (Exception)
                {
                    // cant import it because it was not asset content or wrong type
                    resource = (T)Activator.CreateInstance(typeof(T));
                    // If the load itself threw, data is still null when it reaches
                    // LoadFromXNAResource.
                    if (resource.LoadFromXNAResource(data) == false)
                    {
                        return false;
                    }
                }

                if (resource == null)
                {
                    return false;
                }

                // Cached under the name before the type check, so a later request of another type
                // for this name gets the cached object.
                resources.Add(resourceID.Name, resource);
            }

            // A name already cached as a different type gives false rather than a cast error.
            if (resource is T == false)
            {
                return false;
            }

            resourceID.Resolve((T)resource);
            return true;
        }

        /// <summary>
        /// Looks up a specific resource from the internal resource list
        /// </summary>
        public T ResolveResource<T>(string name) where T : class, IResource, new()
        {
            IResource resource = null;
            object data=null;

            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            if (resources.TryGetValue(name, out resource) == false)
            {
                try
                {
                    // try importing it from XNA assets subsystem first
                    data = this.ContentManager.Load<object>(name);
                    resource = (T)data;
                }
                catch (Exception)
                {
                    // cant import it because it was not asset content or wrong type
                    resource = (T)Activator.CreateInstance(typeof(T));
                    if (resource.LoadFromXNAResource(data) == false)
                    {
                        return default(T);
                    }
                }

                if (resource == null)
                {
                    return null;
                }

                // The same name-keyed cache as above is shared by both overloads.
                resources.Add(name, resource);
            }

            if (resource is T == false)
            {
                return null;
            }

            return (T)resource;             
        }
    }
}
