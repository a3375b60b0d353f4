/*
 * Spawns an entity from a named template at a firearm's muzzle each time Update runs. The instance
 * comes from the shared EntityFactory, and when none is returned the node reports Failed.
 * Otherwise its position is set from the firearm's rotated exit offset plus an optional extra
 * offset, and its rotation can be copied from the firearm.
 */
namespace IO.Behaviours
{
    using System;
    using GameEngine.Behavior.Physics;
    using GameEngine.Core;
    using GameEngine.Physics;
    using Microsoft.Xna.Framework;

    public class CreateEntityAtFirearmExit : EntityBehavior<IFirearm>
    {
        private string entityTemplate;
        public Boolean CopyPosition = true;
        public Vector3 CopyPositionOffset = Vector3.Zero;
        public Boolean CopyRotation = false;
        public Quaternion CopyRotationOffset = new Quaternion();

        public CreateEntityAtFirearmExit(IFirearm firearm, string entityTemplate)
            : base(firearm)
        {
            this.entityTemplate = entityTemplate;
        }

        public override NodeStatus Update(GameTime time)
        {
            var instance = EntityFactory.Instance.GetInstance<ISpatial>(entityTemplate);

            if (instance == null)
            {
                return NodeStatus.Failed;
            }

            Quaternion rotation = entity.BodyState.Rotation;

            if (CopyPosition)
            {
                // The exit offset is in the firearm's local space, so it is rotated by the body
                // rotation before being added to the world position.
                var exit = entity.BulletExitOffset;
                Vector3.Transform(ref exit, ref rotation, out exit);
                instance.BodyState.Position = entity.BodyState.Position + exit + CopyPositionOffset;
            }

            if (CopyRotation)
            {
                GameEngine.Behavior.Physics.CopyRotation.Copy(instance, entity, CopyRotationOffset);
            }

            return NodeStatus.Running;
        }
    }
}
