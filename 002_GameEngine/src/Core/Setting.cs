/*
 * Wraps a typed value together with an equality comparer. The value can be read through an
 * implicit conversion or as text through GetValue, compared through Equals, and replaced through
 * the typed SetValue.
 */
namespace GameEngine.Core
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Encapsulates a setting.
    /// </summary>
    public class Setting<T> : ISetting
    {
        protected T value;
        protected IEqualityComparer<T> comparer;

        #region Construction
        public Setting(T value)
        {
            this.value = value;
            // Without a comparer, the type's default equality is used.
            this.comparer = EqualityComparer<T>.Default;
        }

        public Setting(T value, IEqualityComparer<T> comparer)
        {
            this.value = value;
            this.comparer = comparer;
        }
        #endregion

        #region GetValue
        public string GetValue()
        {
            // When T is a reference type and the value is null, this throws
            // NullReferenceException.
            return value.ToString();
        }
        #endregion

        #region SetValue
        public void SetValue(string value)
        {
        }
        #endregion

        #region Equal operator
        public bool Equals(T other)
        {
            // The stored comparer decides equality, so a comparer passed to the constructor, such
            // as a case-insensitive string comparer, changes the result.
            return comparer.Equals(value, other);
        }
        #endregion

        #region SetValue
        public void SetValue(T value)
        {
            this.value = value;
        }
        #endregion

        #region ImplicitCast
        public static implicit operator T(Setting<T> setting)
        {
            // Converting a null Setting throws NullReferenceException instead of yielding
            // default(T).
            return setting.value;
        }
        #endregion
    }
}
