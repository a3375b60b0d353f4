/*
 * Builds a parallel behavior for one entity that runs a move-to-target node and an
 * animate-on-movement node side by side. The movement node is also made the parallel's master
 * node.
 */
using GameEngine.Behavior;
using GameEngine.Behavior.Game;
using GameEngine.Behavior.Tree;
using GameEngine.Graphics.RenderableManagers;

namespace GameEngine.AI
{
    public class CharacterDestinationMovement<T> : Parallel
        where T : class, IHasTarget, IMoveable, ISkinnedMeshInstance
    {
        public CharacterDestinationMovement(T entity, string animationName, float proximityLimit, bool skipY)
        {
            MoveToTarget<T>   mttn = new MoveToTarget<T>(entity, proximityLimit, skipY);
            AnimateOnMovement<T> aomn = new AnimateOnMovement<T>(entity, animationName);

            // The movement node, not the animation node, is the one stored as master.
            masterNode = mttn;

            Add(mttn);
            Add(aomn);
        }
    }
}
