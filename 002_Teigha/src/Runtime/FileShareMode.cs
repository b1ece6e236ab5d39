/*
 * Names the sharing modes: deny others reading, writing, both, or neither.
 */
namespace Teigha.Runtime
{
    public enum FileShareMode
	{
		DenyReadWrite     = 0x00000010,
		DenyRead          = 0x00000030,
		DenyWrite         = 0x00000020,
		DenyNo            = 0x00000040
	}
}
