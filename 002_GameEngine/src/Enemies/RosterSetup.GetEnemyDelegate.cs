/*
 * Declares a parameterless delegate, nested in RosterSetup, whose calls each return an Enemy.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GameEngine.Enemies
{
  public static partial class RosterSetup
  {
    public delegate Enemy GetEnemyDelegate();
  }
}
