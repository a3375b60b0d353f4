/*
 * Mouse buttons; Left is an alias sharing LEFT's value.
 */
namespace GameEngine.Input
{
    public enum MouseButton
    {
        LEFT,
        MIDDLE,
        RIGHT,
        Left = LEFT
    }
}
