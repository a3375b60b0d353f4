/*
 * Stores a song's title, artist and audio cue name together with a SongUnlockedDelegate value.
 * Each property just reads or writes its backing field with no checks.
 */
namespace GameEngine.Jukebox
{
    public class JukeboxSong
    {
        #region Fields

        private string title, artist, cueName;
        private SongUnlockedDelegate songUnlocked;

        #endregion

        #region Properties

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Artist
        {
            get { return artist; }
            set { artist = value; }
        }

        public string CueName
        {
            get { return cueName; }
            set { cueName = value; }
        }

        /// <summary>
        /// The delegate is only stored here; nothing in this class invokes it.
        /// </summary>
        public SongUnlockedDelegate SongUnlocked
        {
            get { return songUnlocked; }
            set { songUnlocked = value; }
        }

        #endregion
    }
}
