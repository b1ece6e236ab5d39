/*
 * Turns native pointers into managed wrappers of the matching type. On first use, Create scans
 * this assembly for concrete RXObject types with a Wrapper attribute and caches their (IntPtr,
 * bool) constructors by native class name. Later calls only look up the class name reported by
 * Module1.ClassOf.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Teigha.Runtime
{
    [Wrapper("OdRxObject")]
    public class RXObject : DisposableWrapper
    {
        private static Dictionary<string, ConstructorInfo> wrappers;

        protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Wraps a native object in the managed type whose Wrapper attribute names the object's
        /// class, or in a plain RXObject where none does; null for a null pointer.
        /// </summary>
        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
            {
                return null;
            }
            if (wrappers == null)
            {
                // Built in a local and published whole, so a concurrent caller sees either no map
                // or a complete one.
                Dictionary<string, ConstructorInfo> found = new Dictionary<string, ConstructorInfo>();
                foreach (Type type in typeof(RXObject).Assembly.GetTypes())
                {
                    WrapperAttribute wrapper = type.GetCustomAttribute<WrapperAttribute>();
                    if (wrapper != null && typeof(RXObject).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        // A later type naming the same native class replaces an earlier one;
                        // NonPublic lets internal and protected constructors be found.
                        found[wrapper.NativeName] = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                            null, new[] { typeof(IntPtr), typeof(bool) }, null);
                    }
                }
                wrappers = found;
            }
            ConstructorInfo constructor;
            string className = Module1.ClassOf(unmanagedPointer);
            if (className != null && wrappers.TryGetValue(className, out constructor))
            {
                return (RXObject)constructor.Invoke(new object[] { unmanagedPointer, autoDelete });
            }
            // Unknown or unnamed classes still get a plain RXObject rather than null.
            return new RXObject(unmanagedPointer, autoDelete);
        }
    }
}
