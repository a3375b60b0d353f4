// Part of the stand-ins for XNA's GamerServices and Storage (see GamerServices.cs, Storage.cs):
// the asynchronous calls there complete at once; this is the result they hand back.
using System;
using System.Threading;

namespace Microsoft.Xna.Framework
{
    internal sealed class CompletedResult : IAsyncResult
    {
        internal readonly object Value;

        internal CompletedResult(object value, object state, AsyncCallback callback)
        {
            Value = value;
            AsyncState = state;
            if (callback != null)
                callback(this);
        }

        public object AsyncState { get; private set; }
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        public bool CompletedSynchronously { get { return true; } }
        public bool IsCompleted { get { return true; } }
    }
}
