/*
 * Positioned scene entity exposing an OnDestroyed event of type SceneMemberDelegate.
 */
using GameEngine.Core;

namespace GameEngine.Scene
{
    public interface ISceneMember : Behavior.Game.IHasPosition
    {
        event SceneMemberDelegate OnDestroyed;
    }
}
