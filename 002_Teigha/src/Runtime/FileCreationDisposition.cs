/*
 * Lists the ways opening a file may create, open or truncate it.
 */
namespace Teigha.Runtime
{
    public enum FileCreationDisposition
	{
		CreateNew         = 1,
		CreateAlways      = 2,
		OpenExisting      = 3,
		OpenAlways        = 4,
		TruncateExisting  = 5
	}
}
