/*
 * Dictionary of named, typed shader parameters. Values are wrapped in ShaderParameter<T>. The
 * generic SetValue overloads create or update an entry, and the object overload routes known value
 * types to them. TryGetValue<T> reads a value back only when the stored type matches exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Core;

namespace GameEngine.Graphics
{
    public class ShaderPropertyCollection : Dictionary<string, IShaderParameter>, IEquatable<EffectPropertyCollection>
    {
        public void SetValue<T>(string name, ref T value)
        {
            IShaderParameter parameter;
            if (this.TryGetValue(name, out parameter))
            {
                // A name that already holds a parameter of another type is left unchanged. Setting
                // "World" as a Matrix and later as a Vector4 keeps the Matrix.
                if (parameter is ShaderParameter<T>)
                {
                    ((ShaderParameter<T>)parameter).Value = value;
                }
            }
            else
            {
                this.Add(name, new ShaderParameter<T>(ref value));
            }
        }

        /// <summary>
        /// By-value variant; its local copy is handed to the parameter constructor by reference.
        /// </summary>
        public void SetValue<T>(string name, T value)
        {
            IShaderParameter parameter;
            if (this.TryGetValue(name, out parameter))
            {
                if (parameter is ShaderParameter<T>)
                {
                    ((ShaderParameter<T>)parameter).Value = value;
                }
            }
            else
            {
                this.Add(name, new ShaderParameter<T>(ref value));
            }
        }

        /// <summary>
        /// An argument whose static type is object binds here rather than to the generic overload,
        /// so its runtime type is matched. Unlisted types, such as string or double, are dropped
        /// without error.
        /// </summary>
        public void SetValue(string name, object value)
        {
            if (value is Vector3)
            {
                this.SetValue<Vector3>(name, (Vector3)value);
                return;
            }
            else if (value is Vector4)
            {
                this.SetValue<Vector4>(name, (Vector4)value);
                return;
            }
            else if (value is Matrix)
            {
                this.SetValue<Matrix>(name, (Matrix)value);
                return;
            }
            else if (value is Color)
            {
                this.SetValue<Color>(name, (Color)value);
                return;
            }
            else if (value is int)
            {
                this.SetValue<int>(name, (int)value);
                return;
            }
            else if (value is float)
            {
                this.SetValue<float>(name, (float)value);
                return;
            }
            else if (value is LightType)
            {
                // The LightType branch ends the chain, so it needs no return.
                this.SetValue<LightType>(name, (LightType)value);
            }
        }

        public bool TryGetValue<T>(string name, ref T result)
        {
            IShaderParameter parameter;
            if (this.TryGetValue(name, out parameter))
            {
                if (parameter is ShaderParameter<T>)
                {
                    // On a miss or a type mismatch, result keeps its old value and false is
                    // returned; a stored int does not satisfy a float request.
                    result = ((ShaderParameter<T>)parameter).Value;
                    return true;
                }
            }

            return false;
        }

        #region IEquatable<EffectPropertyCollection> Members

        public bool Equals(EffectPropertyCollection other)
        {
            // Equality needs the same count and, for every key here, a parameter in the other
            // collection that Equals the local one.
            if (this.Count != other.Count)
            {
                return false;
            }

            foreach (KeyValuePair<string, IShaderParameter> item in this)
            {
                IShaderParameter parameter;
                if (!other.TryGetValue(item.Key, out parameter))
                {
                    return false;
                }

                if (!item.Value.Equals(parameter))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
