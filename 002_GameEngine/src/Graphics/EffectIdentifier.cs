/*
 * Value type that names an effect by a numeric ID plus optional property overrides read from XML.
 * Equality and hashing look only at ID and the property collection, so identifiers that differ
 * only in Name, Tag or Resolved compare equal. ID 1 marks the default effect.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using GameEngine.Core;

namespace GameEngine.Graphics
{
    public struct EffectIdentifier : IEquatable<EffectIdentifier>
    {
        public byte ID;
        public Vector4 Tag;

        public bool Resolved;

        public string Name;

        public EffectPropertyCollection Properties;

        public static EffectIdentifier Default
        {
            get
            {
                return new EffectIdentifier { ID = 1 };
            }
        }

        public bool IsDefaultEffect
        {
            get
            {
                return this.ID == 1;
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is EffectIdentifier))
            {
                return false;
            }

            EffectIdentifier effectIdentifier = (EffectIdentifier)obj;
            return this.Equals(effectIdentifier);
        }

        public bool Equals(EffectIdentifier other)
        {
            if (other.ID != this.ID)
            {
                return false;
            }

            // Two identifiers without properties are equal once their IDs match; one with
            // properties and one without are not.
            if (this.Properties == null && other.Properties == null)
            {
                return true;
            }

            if (this.Properties == null || other.Properties == null)
            {
                return false;
            }

            return this.Properties.Equals(other.Properties);
        }

        public override int GetHashCode()
        {
            int hashCode = this.ID.GetHashCode();
                        
            if (this.Properties != null)
            {
                // An identifier without properties hashes to its ID alone, so Default hashes to 1.
                hashCode ^= this.Properties.GetHashCode();
            }

            return hashCode;
        }

        public void Load(XElement element)
        {
            // Load sets only Name and Properties; ID, Tag and Resolved keep whatever value the
            // struct already held.
            var name = element.Attribute("Name");
            if (name != null)
            {
                this.Name = name.Value;
            }

            var propertyElements = element.Elements("Property");
            // With no Property children Properties is left untouched, so it stays null on a fresh
            // identifier.
            if (propertyElements == null || propertyElements.Count() == 0)
            {
                return;
            }
            Properties = new EffectPropertyCollection();

            foreach (XElement propertyElement in element.Elements()) 
            { 
                XAttribute propertyName = propertyElement.Attribute("Name"); 
                XAttribute propertyValue = propertyElement.Attribute("Value"); 
                XAttribute propertyType = propertyElement.Attribute("Type"); 

                // A child without both a Name and a Value attribute is skipped.
                if (propertyName == null || propertyValue == null) 
                { 
                    continue; 
                } 

                if (propertyType != null) 
                { 
                    // The value is converted to the named type; an unresolvable type name or a
                    // null conversion result drops the property.
                    Type type = Type.GetType(propertyType.Value); 
                    if (type != null) 
                    { 
                        object value = GameEngine.Core.EntityFactory.ConvertType(propertyValue.Value, type); 
                        if (value != null) 
                        { 
                            Properties.SetValue(propertyName.Value, value); 
                        }                         
                    } 
                } 
                else 
                { 
                    // The string argument binds to the generic SetValue, so it is stored as a
                    // ShaderParameter<string> instead of going through the object dispatch.
                    Properties.SetValue(propertyName.Value, propertyValue.Value); 
                } 
            } 
        }
    }
}
