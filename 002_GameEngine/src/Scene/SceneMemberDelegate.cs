/*
 * Callback signature taking the scene member that an event concerns.
 */
namespace GameEngine.Scene
{
    public delegate void SceneMemberDelegate(ISceneMember actor);
}
