/*
 * Runs a size morph whose growth factor is drawn at random between the entity's minimum and
 * maximum morph factors, with a new draw each time the node is reset.
 */
using GameEngine.Core;
using GameEngine.Behavior.Game;
using Microsoft.Xna.Framework;

namespace GameEngine.Behavior.Graphics
{
    public class RandomSizeMorph<TEntity> : EntityBehavior<TEntity>
        where TEntity : IExpirable, IRandomSizeable
    {
        SizeMorph morph;

        public RandomSizeMorph(TEntity entity, float timespan)
            : base(entity)
        {
            // The factor given here is replaced by the Reset call below before any update runs.
            morph = new SizeMorph(entity, timespan, 0.0f);

            Reset();
        }

        public override NodeStatus Update(GameTime time)
        {
            return morph.Update(time);
        }

        public override void Reset()
        {
            morph.MorphFactor = RandomHelper.Between(entity.MinMorphFactor, entity.MaxMorphFactor);
            morph.Reset();

            base.Reset();
        }
    }
}
