/*
 * Defines a switch that sits at a position and carries a list of tile positions it affects, plus a
 * two-value state. Initialize sets the id, position and tile list, and Update and Draw run each
 * frame until IsDead is set.
 */
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace GameEngine.Switches
{
    public interface ISwitch
    {
        Guid ID { get; set; }
        bool IsDead { get; set; }
        Microsoft.Xna.Framework.Vector2 Position { get; set; }
        List<Microsoft.Xna.Framework.Vector2> AffectedTiles { get; set; }

        SwitchState State { get; set; }

        void Initialize(Guid id, Microsoft.Xna.Framework.Vector2 position, List<Microsoft.Xna.Framework.Vector2> affectedTiles);
        void Draw(SpriteBatch spriteBatch);
        void Update(GameTime gameTime);
    }

    public enum SwitchState
    {
        on,
        idle
    }
}
