/*
 * Ordered list of effect identifiers that is filled from XML Effect elements, looked up by name,
 * and compared element by element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameEngine.Core;
using System.Xml.Linq;

namespace GameEngine.Graphics
{
    public class EffectList : List<EffectIdentifier>, IXmlLoadable, IEquatable<EffectList>
    {
        public bool TryGet(string name, out EffectIdentifier effect)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Name == name)
                {
                    effect = this[i];
                    return true;
                }
            }

            // A name that is not found yields the default effect (ID 1) together with false, so
            // callers still receive a usable identifier.
            effect = EffectIdentifier.Default;
            return false;
        }

        public void Load(XElement element)
        {
            var effectElements = element.Elements("Effect");

            foreach (XElement effectElement in effectElements)
            {
                // Entries load with ID 0, because EffectIdentifier.Load does not set an ID.
                var effect = new EffectIdentifier();
                effect.Load(effectElement);
                this.Add(effect);
            }
        }

        #region IEquatable<EffectList> Members

        public bool Equals(EffectList other)
        {
            // Equality depends on order: [A, B] and [B, A] are different lists.
            if (this.Count != other.Count)
            {
                return false;
            }
            for (int i = 0; i < this.Count; i++)
            {
                if (!this[i].Equals(other[i]))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        public override int GetHashCode()
        {
            // The count is folded in first, and the XOR of the element hashes does not depend on
            // their order.
            int hashCode = this.Count.GetHashCode();
            foreach (EffectIdentifier id in this)
            {
                hashCode ^= id.GetHashCode();
            }
            return hashCode;
        }
    }
}
