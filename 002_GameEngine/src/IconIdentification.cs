/*
 * Names eight reel icons, numbered zero to seven by declaration order.
 */
namespace GameEngine
{
    public enum IconIdentification
    {
        Lemon,
        Star,
        Cherry,
        Watermelon,
        Grape,
        Seven,
        Plum,
        Orange
    }
}
