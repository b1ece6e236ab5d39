/*
 * Two ways to open a file: read with sharing, or read-write exclusively.
 */
namespace Teigha.DatabaseServices
{
    public enum FileOpenMode
    {
        OpenForReadAndReadShare,
        OpenForReadAndWriteNoShare
    }
}
