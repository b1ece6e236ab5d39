using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// Base of the managed wrappers over native objects. autoDelete tells whether the native object
    /// belongs to the wrapper; disposing lets go of the native pointer.
    /// </summary>
    public abstract class DisposableWrapper : IDisposable
    {
        protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
        {
            UnmanagedObject = unmanagedPointer;
        }

        public IntPtr UnmanagedObject { get; private set; }

        public void Dispose()
        {
            UnmanagedObject = IntPtr.Zero;
        }
    }
}
