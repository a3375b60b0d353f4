/*
 * Shared callback signatures taking either no parameter or one typed parameter.
 */
using System;

namespace GameEngine.Core
{
    public delegate void Delegate();
    public delegate void ParameterEventDelegate<T>(T parameters);

    public delegate void EventDelegate();
}
