/*
 * Declares a parameterless callback that a world map waypoint runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace GameEngine.WorldMap
{
    public delegate void InvokeWayPoint();
}
