namespace GameEngine.Graphics
{
    /// <summary>
    /// Spot light that casts shadows.
    /// </summary>
    public interface IShadowingSpotLight : IShadowingLightSource, ISpotLight
    {
    }
}
