/*
 * Dialog results: OK is zero, followed by Cancel and UseDefault.
 */
namespace Teigha.LayerManager
{
    public enum DialogResult
    {
        Cancel = 1,
        UseDefault = 2,
        OK = 0,
    }
}
