/*
 * Plays and tracks XACT sound cues. Initialize loads the audio engine and its sound and wave
 * banks. StartSoundClip plays a named cue and returns an integer handle, and StopSoundClip stops
 * the cue behind a handle. Update pumps the engine and drops a stopped cue from the table.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace GameEngine.Audio
{
    public class AudioManager : GameEngine.Core.Manager
    {
        AudioEngine engine;
        SoundBank soundBank;
        WaveBank waveBank;

        private Dictionary<int, Cue> runningCues = new Dictionary<int, Cue>();
        private int nextId;


        public AudioManager(GameManager game)
            : base(game)
        {            
        }

        public override void Initialize()
        {
            base.Initialize();

            // The engine is created first because both banks are built against it.
            engine = new AudioEngine(@"Content\Sound\sound.xgs");
            soundBank = new SoundBank(engine, @"Content\Sound\Sound Bank.xsb");
            waveBank = new WaveBank(engine, @"Content\Sound\Wave Bank.xwb");
        }

        public int StartSoundClip(string clipName)
        {
            if (string.IsNullOrEmpty(clipName))
            {
                return -1;
            }

            Cue cue = soundBank.GetCue(clipName);
            if (cue == null)
            {
                return -1;
            }

            cue.Play();
            // Handles count up from zero and are never reused; -1 means nothing was played.
            int id = nextId++;
            runningCues.Add(id, cue);
            return id; 
        }

        public override void Update(GameTime gameTime)
        {
            engine.Update();

            foreach (KeyValuePair<int, Cue> item in runningCues)
            {
                if (item.Value.IsStopped)
                {
                    runningCues.Remove(item.Key);
                    // Removing an entry would invalidate the running enumeration, so the loop
                    // stops after one removal; at most one stopped cue is dropped per Update.
                    break;
                }
            }
        }

        public void StopSoundClip(int id)
        {
            Cue cue;
            if (!runningCues.TryGetValue(id, out cue))
            {
                return;
            }

            if (cue == null)
            {
                return;
            }

            // The cue stays in the dictionary until a later Update finds it stopped.
            cue.Stop(AudioStopOptions.AsAuthored);
        }
    }
}
