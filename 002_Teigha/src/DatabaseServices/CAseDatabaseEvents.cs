using Teigha.Runtime;
using _TLNs = Teigha.Runtime;
using TNs = Teigha.Core;

namespace Teigha.DatabaseServices
{
    #region CUnMgdDatabaseEventImpl class
    #endregion
}
