/*
 * A plain data holder for an enemy entry: an ID, tile name, time value, spawn source, spawn
 * coordinates (default -1) and a direction (default 1).
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using GameEngine.Sounds;

namespace GameEngine.Enemies
{
    public class AutoScrollEnemy
    {
        #region Public Members

        public Guid ID = Guid.Empty;
        public string TileName = string.Empty;
        public int Time = 0;
        public string SpawnFrom = string.Empty;
        public short SpawnAtX = -1;
        public short SpawnAtY = -1;
        public short Direction = 1;

        #endregion Public Members
    }
}
