using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// Names the native class or type that a managed type wraps.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class WrapperAttribute : Attribute
    {
        public WrapperAttribute(string nativeName)
        {
            NativeName = nativeName;
        }

        public string NativeName { get; }
    }
}
