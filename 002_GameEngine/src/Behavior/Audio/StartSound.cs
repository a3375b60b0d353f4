/*
 * Behavior-tree leaves that start a named sound clip through the game's audio manager and later
 * stop it; StopSound reads the clip id that its paired StartSound stored on its most recent
 * update.
 */
using GameEngine.Core;
using Microsoft.Xna.Framework;
using GameEngine.Audio;

namespace GameEngine.Behavior.Audio
{
	public class StartSound : BehaviorNode
	{
		string soundClipName;
		public int id;

		protected AudioManager audioManager;

		public StartSound(string soundClipName)
		{
			this.soundClipName = soundClipName;
			audioManager = Game.AudioManager;
		}

		public override NodeStatus Update(GameTime time)
		{
			// Each update starts a new clip instance, and the returned id goes in the public field
			// so a StopSound built with this node can stop it.
			id = audioManager.StartSoundClip(soundClipName);
			if (id > 0)
			{
				return NodeStatus.Success;
			}
			return NodeStatus.Failure;
		}
	}


	public class StopSound : BehaviorNode
	{
		StartSound startSound;

		protected AudioManager audioManager;

		public StopSound(StartSound startSound)
		{
			this.startSound = startSound;
			audioManager = Game.AudioManager;
		}

		public override NodeStatus Update(GameTime time)
		{
			if (startSound.id >= 0)
			{
				audioManager.StopSoundClip(startSound.id);
			}

			return NodeStatus.Success;
		}
	}
}
