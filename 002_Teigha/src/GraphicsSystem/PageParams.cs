using System;
using System.Collections.ObjectModel;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    /// <summary>
    /// A page's paper size and margins, over the native 48-byte page block.
    /// </summary>
    [Wrapper("OdGsPageParams")]
    public sealed class PageParams : DisposableWrapper
    {
        internal PageParams(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGsPageParams* GetImpObj()
        {
            return (OdGsPageParams*)UnmanagedObject.ToPointer();
        }
    }

    public sealed class PageParamsCollection : Collection<PageParams>
    {
    }
}
