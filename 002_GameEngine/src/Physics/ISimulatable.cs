/*
 * Spatial entity whose BodyState is redeclared as the RigidBodyState the dynamics manager
 * integrates.
 */
using GameEngine.Core;

namespace GameEngine.Physics
{    
    public interface ISimulatable : ISpatial
    {
        RigidBodyState BodyState { get; }
    }
}
