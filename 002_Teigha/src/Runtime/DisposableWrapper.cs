using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// Base of the managed wrappers over native objects. Disposing lets go of the native pointer;
    /// AutoDelete tells whether the native object belongs to the wrapper.
    /// </summary>
    public abstract class DisposableWrapper : IDisposable
    {
        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            UnmanagedObject = unmanagedPointer;
            AutoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject { get; private set; }

        public bool AutoDelete { get; private set; }

        public bool IsDisposed
        {
            get { return UnmanagedObject == IntPtr.Zero; }
        }

        public void Dispose()
        {
            UnmanagedObject = IntPtr.Zero;
        }
    }
}
