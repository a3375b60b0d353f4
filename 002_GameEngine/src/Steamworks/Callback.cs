/*
 * Wrapper for Steamworks callbacks of struct type T. Construction registers it with
 * CallbackDispatcher under T's callback identity. Run turns the native pointer into a T and
 * invokes the subscribed handlers, and UnRegister, also called from the finalizer, removes the
 * registration.
 */
using System;
using System.Runtime.InteropServices;

namespace Steamworks
{
    public class Callback<T> : ICallbackBase
    {
        public event Callback<T>.DispatchDelegate m_Func;

        public Callback()
        {
            CallbackDispatcher.RegisterCallback(this, CallbackIdentities.GetCallbackIdentity(typeof(T)));
        }

        /// <summary>
        /// Chains to the parameterless constructor, so registration happens before the handler is
        /// checked and added.
        /// </summary>
        public Callback(Callback<T>.DispatchDelegate myFunc) : this()
        {
            if (myFunc == null)
            {
                throw new Exception("Function must not be null.");
            }
            this.m_Func += myFunc;
        }

        ~Callback()
        {
            this.UnRegister();
        }

        public void UnRegister()
        {
            CallbackDispatcher.UnRegisterCallback(this, CallbackIdentities.GetCallbackIdentity(typeof(T)));
        }

        public void Run(IntPtr pubParam)
        {
            // Marshal.PtrToStructure copies the native data into a new boxed T, which is unboxed
            // before the handlers receive it.
            this.m_Func((T)((object)Marshal.PtrToStructure(pubParam, typeof(T))));
        }

        public delegate void DispatchDelegate(T param);
    }
}
