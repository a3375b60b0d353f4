using GameEngine.Entities.Scene;
using GameEngine.Core;

namespace IO.Behaviours
{
    /// <summary>
    /// Implemented by an object that should have a bullet trail after being shot.
    /// </summary>
    public interface ITraceable : IAmmunition
    {
        /// <summary>
        /// Gets the tracing line.
        /// </summary>
        /// <value>
        /// The tracing line.
        /// </value>
        SceneLine TracingLine { get; }

        /// <summary>
        /// Gets the tracing offset.
        /// </summary>
        /// <value>
        /// The tracing offset.
        /// </value>
        float TracingOffset { get; }

        /// <summary>
        /// Gets the maximum tracing length.
        /// </summary>
        /// <value>
        /// The maximum tracing length.
        /// </value>
        float MaxTracingLength { get; }
    }
}
