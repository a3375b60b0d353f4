/*
 * Emits particles from a firearm's muzzle on every Update, starting at the firearm's rotated exit
 * offset and pointing along its forward direction; the node always reports Running.
 */
namespace IO.Behaviours
{
    using GameEngine.Behavior.Physics;
    using GameEngine.Core;
    using Microsoft.Xna.Framework;

    public class FirearmParticleEmitter : EntityBehavior<IFirearm>
    {
        ParticleEmitionData data;

        public FirearmParticleEmitter(IFirearm firearm, ParticleEmitionData data)
            : base(firearm)
        {
            this.data = data;
        }

        public override NodeStatus Update(GameTime time)
        {
            var rotation = entity.BodyState.Rotation;

            var exit = entity.BulletExitOffset;
            // The offset is local to the firearm, hence the rotation.
            Vector3.Transform(ref exit, ref rotation, out exit);

            Vector3 start = entity.BodyState.Position + exit;
            Vector3 direction = entity.BodyState.Forward;

            data.Emitt(ref start, ref direction);
            return NodeStatus.Running;
        }
    }
}
