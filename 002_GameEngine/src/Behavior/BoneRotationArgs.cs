/*
 * Serializable payload naming an entity, a behavior and a rotation angle.
 */
using System;


namespace GameEngine.Behavior
{
    [Serializable]
    public struct BoneRotationArgs
    {
        public int entityID;
        public string BehaviorName;
        public float Degree;
    }
}
