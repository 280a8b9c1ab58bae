// A plain stand-in for the Unity engine: only what the blocks call.
namespace UnityEngine
{
    public enum ForceMode
    {
        Force,
        Acceleration,
        Impulse,
        VelocityChange
    }

    /// <summary>
    /// Unlike Unity's, this and the other empty enums name no members.
    /// </summary>
    public enum RigidbodyConstraints
    {
    }

    public enum RigidbodyInterpolation
    {
    }

    public enum CollisionDetectionMode
    {
    }

    public enum CollisionFlags
    {
        None
    }

    public enum ConfigurableJointMotion
    {
    }

    public enum JointDriveMode
    {
        None,
        Position,
        Velocity,
        PositionAndVelocity
    }

    public enum JointProjectionMode
    {
    }

    public enum RotationDriveMode
    {
    }

    public enum PhysicMaterialCombine
    {
    }
}
