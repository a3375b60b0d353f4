/*
 * Scene actor with a skinned mesh and a rigid body that keeps, in its own instance state, a bone
 * collection cloned from the mesh.
 */
using Microsoft.Xna.Framework;
using GameEngine.Graphics.Skinning;
using GameEngine.Graphics.RenderableManagers;
using GameEngine.Physics;
using GameEngine.Scene;

namespace GameEngine.Entities.Scene
{
    public class DynamicActor : Actor<SkinnedMesh, RigidBodyState>, ISkinnedMeshInstance
    {
        public SkinnedMeshInstanceState SkinnedMeshInstanceState
        {
            get { return _SkinnedMeshState; }
        }
        /// <summary>
        /// Field initializers run before the base constructor, so this state already exists when
        /// Actor(TMesh) calls MeshResolved during construction.
        /// </summary>
        protected SkinnedMeshInstanceState _SkinnedMeshState = new SkinnedMeshInstanceState();

        protected DynamicActor() : base() { }
        protected override void MeshResolved(SkinnedMesh resource)
        {
            base.MeshResolved(resource);

            // Bones are cloned again each time the mesh resolves, replacing the earlier
            // collection.
            _SkinnedMeshState.Bones = resource.Bones.Clone();
        }
        public DynamicActor(SkinnedMesh mesh) : base(mesh) { }


        ISkinnedMesh ISkinnedMeshInstance.Mesh { get { return Mesh.Resource; } }
        public SkeletonBoneCollection Bones { get { return _SkinnedMeshState.Bones; } }
    }
}
