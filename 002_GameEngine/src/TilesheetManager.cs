/*
 * Keeps loaded tilesheet textures by name in one static dictionary; Clear removes the entries but
 * does not dispose the textures.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine
{
    public static class TilesheetManager
    {
        public static Dictionary<string, Texture2D> Tilesheets = new Dictionary<string, Texture2D>();

        #region Management

        public static void Clear()
        {
            Tilesheets.Clear();
        }

        #endregion
    }
}
