/*
 * A switch that starts a tile-building sequence the first time the player touches it. Initialize
 * must run before Update: it takes the BuildSwitch sprite sheet and a clone of the shared
 * BuildSwitch animation helper from SwitchHandler, so each switch animates on its own. While the
 * state is idle, each Update tests the player's body against a box around Position. On overlap,
 * the switch turns on, plays its on animation and passes its ID and AffectedTiles to
 * GameManager.StartTouchBuildTilesSequence. Once on, it is never tested again, and Draw renders
 * nothing.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Switches
{
    public class TouchBuildSwitch : ISwitch
    {
        Rectangle switchHitBox;
        Texture2D spriteSheet;
        AnimationHelper animationHelper = null;

        public Guid ID { get; set; }

        public bool IsDead { get; set; }

        public Vector2 Position { get; set; }

        public List<Vector2> AffectedTiles { get; set; }

        public SwitchState State { get; set; }

        public void Initialize(Guid id, Vector2 position, List<Vector2> affectedTiles)
        {
            IsDead = false;
            ID = id;
            Position = position;
            AffectedTiles = affectedTiles;

            State = SwitchState.idle;
            spriteSheet = SwitchHandler.SwitchGraphics["BuildSwitch"];
            animationHelper = SwitchHandler.AnimationHelpers["BuildSwitch"].Clone();
        }

        public void Draw(SpriteBatch spriteBatch)
        {
        }

        public void Update(GameTime gameTime)
        {
            animationHelper.Update(gameTime);

            if (State == SwitchState.idle)
            {
                // A 240-pixel square starting 80 pixels left of and above Position. For Position
                // (400, 300), it spans x 320 to 560 and y 220 to 460.
                switchHitBox = new Rectangle((int)Position.X - 80, (int)Position.Y - 80, 240, 240);
                Rectangle playerBody = new Rectangle();
                // The player rectangle is centered on body.Position. The position and the
                // ToSimUnits sizes are each multiplied by 100, and the width adds 20 to the player
                // width.
                playerBody.X = (int)(GameManager.player.body.Position.X * 100) - (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 20) * 100) / 2;
                playerBody.Y = (int)(GameManager.player.body.Position.Y * 100) - (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100) / 2;

                int offset = (GameManager.player.Height_Standing - GameManager.player.Height_Ducking) / 2;

                // When the player is not at standing height, the rectangle moves down by half the
                // difference between standing and ducking height, converted the same way.
                if (GameManager.player.height != GameManager.player.Height_Standing)
                    playerBody.Y += (int)(ConvertUnits.ToSimUnits(offset) * 100);

                playerBody.Width = (int)(ConvertUnits.ToSimUnits(GameManager.player.width + 20) * 100);
                playerBody.Height = (int)(ConvertUnits.ToSimUnits(GameManager.player.height) * 100);

                if (switchHitBox.Intersects(playerBody))
                {
                    // One particular switch ID also sets GameManager.BerlinWallStarted.
                    if (ID.ToString()== "4e8f42d1-7748-44d8-be5a-0e9392664f2a")
                    {
                        GameManager.BerlinWallStarted = true;
                    }

                    State = SwitchState.on;
                    animationHelper.SetState("on");

                    GameManager.StartTouchBuildTilesSequence(ID.ToString(), AffectedTiles);
                }
            }
        }
    }
}
