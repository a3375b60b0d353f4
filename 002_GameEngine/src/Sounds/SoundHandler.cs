/*
 * Holds a shared sound effect table keyed by name, plus two song-name fields, and plays the unlock
 * sound through one instance made on first use.
 */
using System.Collections.Generic;


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace GameEngine.Sounds
{
    public static class SoundHandler
    {
        #region Members

        public static Dictionary<string, SoundEffect> SoundEffects = new Dictionary<string, SoundEffect>();

        private static SoundEffectInstance UnlockSound = null;

        public static string BossSongName;
        public static string MapSongName;

        public static void PlayUnlockSound()
        {
            if (UnlockSound == null)
            {
                // The "extra life" key must already be loaded, or the indexer throws.
                UnlockSound = SoundEffects["extra life"].CreateInstance();
            }

            if (UnlockSound.State != SoundState.Playing)
                UnlockSound.Play();
        }

        #endregion
    }
}
