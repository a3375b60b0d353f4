/*
 * Holds a resource name and, once resolved, a typed reference to the resource. Resolve() passes
 * the identifier to ResourceManager.Instance.ResolveResource. Resolve(T) stores the resource, sets
 * Resolved and raises OnResolved. ID and Equals both read Resource.ID, and only after Resolved is
 * true.
 */
using System;

namespace GameEngine.Core
{
    /// <summary>
    /// Resource identifier that points to a managed resource
    /// </summary>
    public class ResourceIdentifier<T>: IXmlLoadable where T: class, IResource, new()
    {
        public string Name;
        public bool Resolved = false;

        public delegate void ResolvedDelegate(T resource);
        private ResolvedDelegate _OnResolved;

        /// <summary>
        /// Adding and removing handlers lock on this instance, but Resolve(T) raises the event
        /// without taking that lock.
        /// </summary>
        public event ResolvedDelegate OnResolved
        {
            add
            {
                lock(this)
                    _OnResolved += value;
            }
            remove
            {
                lock (this)
                    _OnResolved -= value;
            }
        }

        public T Resource = default(T);

        public ResourceIdentifier(string name)
        {
            Name = name;
            Resolve();
        }

        public ResourceIdentifier()
        {
        }

        /// <summary>
        /// Wraps an already loaded resource; a null argument leaves Resolved false, so ID returns
        /// -1 and Equals returns false.
        /// </summary>
        public ResourceIdentifier(T resource)
        {
            this.Resource = resource;
            this.Resolved = resource != null;
            this._OnResolved = null;
        }

        public void Resolve()
        {
            ResourceManager.Instance.ResolveResource<T>(this);
        }

        public virtual void Resolve(T resource)
        {
            // A null resource is ignored: Resource and Resolved keep their earlier values and no
            // handler runs.
            if (resource == null)
                return;

            this.Resource = resource;
            Resolved = true;

            if (_OnResolved != null)
                _OnResolved(resource);
        }

        public int ID
        {
            get {
                if (!Resolved)
                    return -1;

                return Resource.ID; 
            }
        }

        /// <summary>
        /// Equal only when both sides are resolved and their resources share an ID, so an
        /// unresolved identifier is not even equal to itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!Resolved)
                return false;

            if (!(obj is ResourceIdentifier<T>))
                return false;

            ResourceIdentifier<T> rid = (ResourceIdentifier<T>)obj;
            if(!rid.Resolved)
                return false;        

            return rid.Resource.ID == Resource.ID;
        }

        #region IXmlLoadable Members

        /// <summary>
        /// Only a Name attribute triggers resolution; an element without one leaves the identifier
        /// unchanged.
        /// </summary>
        public void Load(System.Xml.Linq.XElement element)
        {
            System.Xml.Linq.XAttribute xa = element.Attribute("Name");
            if(xa != null)
            {
                Name = xa.Value;
                Resolve();
            }
        }

        #endregion
    }
}
