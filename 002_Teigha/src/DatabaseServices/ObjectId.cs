using System;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The id of a database object: the engine's stub for it.
    /// </summary>
    public struct ObjectId
    {
        private readonly IntPtr m_id;

        internal unsafe ObjectId(OdDbStub* id)
        {
            m_id = (IntPtr)id;
        }
    }
}
