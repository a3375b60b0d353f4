/*
 * Kinds of value a shader parameter can hold, from objects to integers.
 */
using System;

namespace GameEngine.Graphics
{
    public enum ShaderParameterType
    {
        Object,
        Matrix,
        Vector3,
        Vector4,
        Single,
        Int32
    }
}
