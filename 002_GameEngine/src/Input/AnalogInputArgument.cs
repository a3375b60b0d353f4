/*
 * Carries one analog reading, such as a scroll amount or trigger pull, with an input event.
 */
using GameEngine.Core;

namespace GameEngine.Input
{
	public struct AnalogInputArgument : IInputEventArgument
	{
		public float Value;

		public AnalogInputArgument(float value)
		{
			this.Value = value;
		}
	}
}
