namespace GameEngine.Graphics
{
    /// <summary>
    /// Boxes a typed value so mixed value types can share one dictionary.
    /// </summary>
    public class ShaderParameter<T> : IShaderParameter
    {
        public T Value;

        public ShaderParameter(ref T value)
        {
            this.Value = value;
        }
    }
}
