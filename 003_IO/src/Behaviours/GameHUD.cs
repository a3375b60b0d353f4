/*
 * Builds one PlayerHUD child per player on its first update, placing each in a screen corner
 * chosen by player number, and then lets the Parallel base update the children. Reset drops both
 * the children and the player list, so the next Update builds them again.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;

using GameEngine.Core;
using GameEngine.Behavior.Tree;

using IO.Actors;

namespace IO.Behaviours
{
    public class GameHUD : Parallel
    {
        private List<IOPlayer> players;
        
        public override NodeStatus Update(GameTime time)
        {
            // The list is re-read from settings whenever it is null, which includes every update
            // while the "Players" setting is missing.
            if (players == null)
            {

                players = SettingsManager.Instance.GetSetting<List<IOPlayer>>("Players");
                uint width = SettingsManager.Instance.GetSetting<uint>("ScreenWidth");
                uint height = SettingsManager.Instance.GetSetting<uint>("ScreenHeight");

                var sDim = Game.GraphicsManager.Viewport.TitleSafeArea;
                // This is half of the title-safe area's X and Y, used as an inset from the screen
                // edges.
                var safeArea = new Vector2(sDim.X, Game.GraphicsManager.Viewport.TitleSafeArea.Y) / 2;

                // Example at 1280×720: each HUD is 320×120, and player 1 sits at (940.8, 600) less
                // the inset.
                var playerHudSize = new Vector2(
                    width / 4f,
                    height / 6f);

                if (players != null)
                foreach (var player in players)
                {
                    // Player numbers outside 1 to 4 leave the HUD at the origin.
                    Vector2 positionOnScreen = Vector2.Zero;
                    if (player.PlayerNumber == 1)
                    {
                        //Bottom Right
                        positionOnScreen = new Vector2((float)width * 0.735f, ((float)height * 5) / 6)
                            - safeArea;
                    }
                    else if (player.PlayerNumber == 2)
                    {
                        //Bottom Left
                        positionOnScreen = new Vector2((float)width * 0.030f + safeArea.X, ((float)height * 5) / 6 - safeArea.Y);
                    }
                    else if (player.PlayerNumber == 3)
                    {
                        //Top Right
                        positionOnScreen = new Vector2((float)width * 0.735f - safeArea.X, (float)height * 0.040f + safeArea.Y);
                    }
                    else if (player.PlayerNumber == 4)
                    {
                        //Top Left
                        positionOnScreen = new Vector2((float)width * 0.030f + safeArea.X, (float)height * 0.040f + safeArea.Y);
                    }
                    Add(new PlayerHUD(player, positionOnScreen, playerHudSize));
                }
            }
            return base.Update(time);
        }

        public override void Reset()
        {
            base.Reset();
            players = null;
            // Clear all the hud elements as the elements have been
            // destroyed
            Children.Clear();
        }
    }


}
