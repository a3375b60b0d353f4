/*
 * Setting whose value is read and written as a string.
 */
using System;

namespace GameEngine.Core
{
    public interface ISetting
    {
        String GetValue();
        void SetValue(String value);
    }
}
