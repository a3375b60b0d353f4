/*
 * Static registries for switches: textures and animation templates looked up by name, and the
 * switches currently on screen, keyed by string.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Switches
{
    public static class SwitchHandler
    {
        #region Parameters

        public static Dictionary<string, Texture2D> SwitchGraphics = new Dictionary<string, Texture2D>();
        public static Dictionary<string, AnimationHelper> AnimationHelpers = new Dictionary<string, AnimationHelper>();
        public static Dictionary<string, ISwitch> OnScreenSwitches = new Dictionary<string, ISwitch>();

        #endregion
    }
}
