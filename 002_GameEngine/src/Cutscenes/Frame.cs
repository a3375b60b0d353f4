using Microsoft.Xna.Framework.Graphics;

namespace GameEngine.Cutscenes
{
    /// <summary>
    /// One picture of a cutscene, as CutsceneManager parses it from a frame list: shown for
    /// TimeTotal ms, shaking the screen on entry when ShakeScreen is set.
    /// </summary>
    public class Frame
    {
        public Texture2D Image;
        public int TimeTotal;
        public bool ShakeScreen;
    }
}
