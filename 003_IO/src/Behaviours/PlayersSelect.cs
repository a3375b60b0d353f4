/*
 * Player join screen built from four PlayerSelect slots in a two-by-two grid. The slots run in
 * parallel under a Watch, paired with WaitOnAllReady as its check. Once at least one slot is Ready
 * and none is still only Joined, the ready slots are appended in order to the shared joined-player
 * setting and Success is returned. Update resets all slots on its first run. In trial mode it
 * disables the last two slots, sets every pad index to -1 and gates the second slot's input on the
 * first two slots' status.
 */
using System.Collections.Generic;
using GameEngine;
using GameEngine.Core;
using GameEngine.Behavior.Tree;
using GameEngine.Entities.Scene;
using Microsoft.Xna.Framework;
using GameEngine.Graphics;
namespace IO.Behaviours
{
    public class PlayersSelect : Sequence
    {
        private Sprite background;

        /// <summary>
        /// WaitOnAllReady casts this setting to the list and appends to it; entries are only ever
        /// added here.
        /// </summary>
        private Setting<List<JoinedPlayer>> joinedPlayers;

        private PlayerSelect player1select;
        private PlayerSelect player2select;
        private PlayerSelect player3select;
        private PlayerSelect player4select;

        private List<PlayerSelect> playerSelects = new List<PlayerSelect>();

        /// <summary>
        /// True before the first Update, and set back to true once players are collected, so the
        /// next Update resets every slot again.
        /// </summary>
        private bool first = true;

        public PlayersSelect(Setting<List<JoinedPlayer>> joinedPlayers)
        {
            float screenWidth = Game.ScreenWidth;
            float screenHeight = Game.ScreenHeight;

            // Layout example at 1280 by 720: each slot is about 366 by 240, columns start at x 213
            // and 640, and rows start at y 72 and 360.
            float width = screenWidth / 3.5f;
            float height = screenHeight / 3f;

            float offsetX = screenWidth / 6;
            float offsetY = screenHeight / 10;

            //Init the player selects
            player1select = new PlayerSelect(0, new Vector2(offsetX, offsetY), width, height);
            player2select = new PlayerSelect(1, new Vector2(offsetX * 3, offsetY), width, height);
            player3select = new PlayerSelect(2, new Vector2(offsetX, offsetY * 5), width, height);
            player4select = new PlayerSelect(3, new Vector2(offsetX * 3, offsetY * 5), width, height);

            //Run while players join/sync        
            this.Add(new Watch(WaitOnAllReady, new Parallel() { player1select, player2select, player3select, player4select }));

            playerSelects.Add(player1select);
            playerSelects.Add(player2select);
            playerSelects.Add(player3select);
            playerSelects.Add(player4select);

            foreach (PlayerSelect p in playerSelects)
            {
                p.PlayerSelects = playerSelects;
            }

            this.joinedPlayers = joinedPlayers;

            // Stretched to the screen size, drawn at 30% alpha.
            background = new Sprite(800, 600, @"Menu\PlayerSelect");
            background.SpriteState.UseTextureSize = false;
            background.SpriteState.Width = screenWidth;
            background.SpriteState.Height = screenHeight;
            background.Alpha = .3f;
            background.SpriteState.Priority = -1;


        }

        protected NodeStatus WaitOnAllReady(GameTime time)
        {
            int joined = 0;
            int ready = 0;

            //Get joined and ready counts
            foreach (PlayerSelect p in playerSelects)
            {
                if (p.Status == PlayerJoinStatus.Joined)
                {
                    joined++;
                }

                if (p.Status == PlayerJoinStatus.Ready)
                {
                    ready++;
                }
            }

            // Example: slots Ready, Joined, None, None give ready 1 and joined 1, so the check
            // keeps failing. Once the second slot readies too (ready 2, joined 0), it succeeds.
            // All slots at None gives ready 0 and also keeps failing.
            if (ready > 0 && joined == 0)
            {
                int count = 1;

                //Update joined players
                foreach (PlayerSelect p in playerSelects)
                {
                    if (p.Status == PlayerJoinStatus.Ready)
                    {
                        ((List<JoinedPlayer>)joinedPlayers).Add(new JoinedPlayer() { Num = count, PlayerIndex = (PlayerIndex)p.PlayerIndex });
                        count++;
                    }
                }

                // Rearms the startup branch of Update so the slots go back to None if this node
                // runs again.
                first = true;
                return NodeStatus.Success;
            }
            else
            {
                return NodeStatus.Failed;
            }
        }

        public override NodeStatus Update(GameTime time)
        {
            //Startup
            if (first)
            {
                foreach (PlayerSelect player in playerSelects)
                {
                    player.Status = PlayerJoinStatus.None;
                }

                //Toggled on at the start and when player has available controllers so input is disabled when inputs are not available.
                if (GameManager.IsTrial)
                {
                    this.player3select.Enabled = false;
                    this.player4select.Enabled = false;

                    this.player1select.AcceptInput = true;
                    this.player2select.AcceptInput = false;
                    this.player3select.AcceptInput = false;
                    this.player4select.AcceptInput = false;

                    // Every slot gets -1, the wildcard, so the first slot's gamepad reactors are
                    // not tied to one pad.
                    this.player1select.PlayerIndex = -1;
                    this.player2select.PlayerIndex = -1;
                    this.player3select.PlayerIndex = -1;
                    this.player4select.PlayerIndex = -1;
                }
                else
                {
                    this.player3select.Enabled = true;
                    this.player4select.Enabled = true;

                    this.player1select.AcceptInput = true;
                    this.player2select.AcceptInput = true;
                    this.player3select.AcceptInput = true;
                    this.player4select.AcceptInput = true;

                    // Outside trial mode, slot n is bound to pad n.
                    this.player1select.PlayerIndex = 0;
                    this.player2select.PlayerIndex = 1;
                    this.player3select.PlayerIndex = 2;
                    this.player4select.PlayerIndex = 3;
                }

                first = false;
            }

            if (GameManager.IsTrial)
            {
                //Clear keyboard mapping due to any removals to stop accidental enables
                foreach (PlayerSelect pSelect in playerSelects)
                {
                    // Only slots still at None go back to -1; a slot that joined from a pad keeps
                    // the index OnStart gave it.
                    if (pSelect.Status == PlayerJoinStatus.None)
                    {
                        pSelect.PlayerIndex = -1;
                    }
                }
                
                //Toggle on the keyboard based input in situations where it's appropriate
                if (player1select.Status == PlayerJoinStatus.None && player2select.Status == PlayerJoinStatus.None)
                {
                    this.player1select.AcceptInput = true;
                    this.player2select.AcceptInput = false;
                }
                else
                {
                    this.player1select.AcceptInput = true;
                    this.player2select.AcceptInput = true;
                }
            }

            // The Sequence then runs the Watch child, so the slots update after this tick's index
            // and input changes.
            return base.Update(time);
        }

        public override void Draw()
        {
            base.Draw();
            // The background is queued after the slots' own renderables.
            Game.GraphicsManager.AddRenderable(background);
        }


    }
}
