/*
 * Where a fade peaks; Top is an alias sharing Middle's value.
 */
namespace GameEngine.Behavior.Graphics
{ 
    public enum FadePeak
    {
        Middle,
        Beginning,
        End,
        Top = Middle
    }
}
