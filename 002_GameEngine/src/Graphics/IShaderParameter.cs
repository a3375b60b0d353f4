namespace GameEngine.Graphics
{
    /// <summary>
    /// A boxed shader parameter value (see ShaderParameter).
    /// </summary>
    public interface IShaderParameter
    {
    }
}
