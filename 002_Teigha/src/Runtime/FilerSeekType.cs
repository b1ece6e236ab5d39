/*
 * Gives the origin a filer seek offset counts from: start, current position or end.
 */
namespace Teigha.Runtime
{
    public enum FilerSeekType
	{
		SeekFromEnd       = 2,
		SeekFromCurrent   = 1,
		SeekFromStart     = 0
	}
}
