/*
 * Wraps one technique of an XNA Effect plus a pass index, and pushes named values into the
 * effect's parameters. SetState sends each entry of a ShaderPropertyCollection through
 * SetParameter and then applies the selected pass. Start makes the technique current and applies
 * the same pass, so call it before SetState. Each instance takes a sequential ID from a static
 * counter shared by all shaders. Compare reports every pair of collections as equal.
 */
using System;
using System.Collections.Generic;
using GameEngine.Core;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace GameEngine.Graphics.Shaders
{
    public class Shader : IShader, IComparer<ShaderPropertyCollection>
    {
        protected int _ID;
        /// <summary>
        /// Shared by all instances: the first shader built gets 0, the next 1, and so on.
        /// </summary>
        protected static int nextID;
        protected Effect effect;
        protected IGraphicsTools tools;
        protected EffectTechnique technique;

        /// <summary>
        /// Start and SetState both use this to index technique.Passes, so it must be a valid index
        /// there.
        /// </summary>
        public int PassIndex { get; set; }

        public Shader(Effect effect, EffectTechnique technique, IGraphicsTools tools)
        {
            _ID = nextID++;
            this.effect = effect;
            this.technique = technique;
            this.tools = tools;
        }

        /// <summary>
        /// Parameter names the effect does not declare, and null values, are skipped without error.
        /// Any type outside the listed ones throws. A byte is widened to int before it is set.
        /// </summary>
        public void SetParameter(string parameterName, object value)
        {
            EffectParameter param = effect.Parameters[parameterName];
            if (param == null)
                return;
            if (value == null)
                return;

            // Set the parameter value
            if (value is Vector3)
            {
                param.SetValue((Vector3)value); 
            }
            else if (value is Vector4)
            {
                param.SetValue((Vector4)value);
            }
            else if (value is Texture2D)
            {
                param.SetValue((Texture2D)value);
            }
            else if (value is Matrix)
            {
                param.SetValue((Matrix)value);
            }
            else if (value is Matrix[])
            {
                param.SetValue((Matrix[])value);
            }
            else if (value is bool)
            {
                param.SetValue((bool)value);
            }
            else if (value is float)
            {
                param.SetValue((float)value);
            }
            else if (value is int)
            {
                param.SetValue((int)value);
            }
            else if (value is byte)
            {
                param.SetValue((int)(byte)value);
            }
            else if (value is Vector2)
            {
                param.SetValue((Vector2)value);
            }
            else
            {
                throw new System.SystemException("Invalid type for effect parameter");
            }
        }

        /// <summary>
        /// Uses the same dispatch as the object overload but on typed ShaderParameter wrappers, and
        /// adds a RenderTarget2D case. SetState sends collection entries here.
        /// </summary>
        public void SetParameter(string parameterName, IShaderParameter value)
        {
            EffectParameter param = effect.Parameters[parameterName];
            if (param == null)
                return;
            if (value == null)
                return;

            // Set the parameter value
            if (value is ShaderParameter<Vector3>)
            {
                param.SetValue(((ShaderParameter<Vector3>)value).Value);
            }
            else if (value is ShaderParameter<Vector4>)
            {
                param.SetValue(((ShaderParameter<Vector4>)value).Value);
            }
            else if (value is ShaderParameter<Texture2D>)
            {
                param.SetValue((Texture2D)((ShaderParameter<Texture2D>)value).Value);
            }
            else if (value is ShaderParameter<Matrix>)
            {
                param.SetValue(((ShaderParameter<Matrix>)value).Value);
            }
            else if (value is ShaderParameter<Matrix[]>)
            {
                param.SetValue(((ShaderParameter<Matrix[]>)value).Value);
            }
            else if (value is ShaderParameter<bool>)
            {
                param.SetValue(((ShaderParameter<bool>)value).Value);
            }
            else if (value is ShaderParameter<float>)
            {
                param.SetValue(((ShaderParameter<float>)value).Value);
            }
            else if (value is ShaderParameter<int>)
            {
                param.SetValue(((ShaderParameter<int>)value).Value);
            }
            else if (value is ShaderParameter<byte>)
            {
                param.SetValue((int)((ShaderParameter<byte>)value).Value);
            }
            else if (value is ShaderParameter<Vector2>)
            {
                param.SetValue(((ShaderParameter<Vector2>)value).Value);
            }
            else if (value is ShaderParameter<RenderTarget2D>)
            {
                param.SetValue(((ShaderParameter<RenderTarget2D>)value).Value);
            }
            else
            {
                throw new System.SystemException("Invalid type for effect parameter");
            }
        }

        /// <summary>
        /// The pass is applied even when properties is null. Parameters set after this call take
        /// effect only after another Apply, through Start or SetState.
        /// </summary>
        public void SetState(ShaderPropertyCollection properties)
        {
            if (properties != null)
            {
                foreach (KeyValuePair<string, IShaderParameter> value in properties)
                {
                    SetParameter(value.Key, value.Value);
                }
            }
            technique.Passes[PassIndex].Apply();
        }

        /// <summary>
        /// Only this method assigns CurrentTechnique; SetState applies the pass without setting the
        /// technique.
        /// </summary>
        public void Start()
        {
            effect.CurrentTechnique = technique;
            technique.Passes[PassIndex].Apply();
        }

        public void End()
        {
        }

        public int ID
        {
            get { return _ID; }
        }

        public bool Initialize(ContentManager content, GraphicsManager graphicsManager)
        {
            return true;
        }




        #region IComparer<ShaderPropertyCollection> Members

        /// <summary>
        /// Returns 0 for every pair, treating all property collections as equal.
        /// </summary>
        public int Compare(ShaderPropertyCollection x, ShaderPropertyCollection y)
        {
            return 0;
        }

        #endregion
    }
}
