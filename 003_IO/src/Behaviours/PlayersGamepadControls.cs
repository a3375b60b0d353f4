/*
 * Keeps one PlayerGamepadControls child for each player in the "Players" setting. It drops the
 * child of any player whose health has fallen to zero or below. The children are built on the
 * first update that finds a non-empty list. Reset clears them, so they are built again from the
 * list as it is then.
 */
using System.Collections.Generic;
using GameEngine.Behavior;
using IO.Actors;
using GameEngine.Core;
using GameEngine.Behavior.Input;
using Microsoft.Xna.Framework;
using GameEngine.Entities;
using GameEngine.Entities.Scene;
using GameEngine.Behavior.Game;
using IO.Entities;
using Microsoft.Xna.Framework.Input;
using GameEngine.Behavior.Audio;
using GameEngine.Behavior.Graphics;
using GameEngine.Physics;
using GameEngine.Input;

namespace IO.Behaviours
{
    public class PlayersGamepadControls : GameEngine.Behavior.Tree.Parallel
    {
        bool initialized = false;

        public override NodeStatus Update(GameTime gameTime)
        {
            List<IOPlayer> players = SettingsManager.Instance.GetSetting<List<IOPlayer>>("Players");

            if (!initialized)
            {
                if (players != null && players.Count > 0)
                {
                    foreach (IOPlayer p in players)
                    {
                        Add(new PlayerGamepadControls(p));
                    }
                    initialized = true;
                }
            }

            // This loop runs even when setup has not yet happened, so a null player list is treated
            // as empty here.
            foreach (IOPlayer p in players ?? new List<IOPlayer>())
            {
                if (p.Health <= 0)
                {
                    // The loop stops right after Remove, so _Children is not enumerated again once
                    // it has changed. Only the first child bound to that player is removed.
                    foreach (PlayerGamepadControls pc in _Children)
                    {
                        if (pc.player == p)
                        {
                            _Children.Remove(pc);
                            break;
                        }
                    }
                }
            }
            return base.Update(gameTime);
        }

        /// <summary>
        /// Clearing the latch and the children lets the next Update rebuild one control set per
        /// current player.
        /// </summary>
        public override void Reset()
        {
            initialized = false;
            _Children.Clear();
            base.Reset();
        }
    }

}
