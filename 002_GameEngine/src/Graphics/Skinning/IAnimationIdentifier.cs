/*
 * Names an animation along with its playback speed and whether it repeats.
 */
using System;


namespace GameEngine.Graphics.Skinning
{
    public interface IAnimationIdentifier
    {
        String AnimationName { get; }
        Single AnimationSpeed { get; }
        Boolean RepeatAnimation { get; }
    }
}
