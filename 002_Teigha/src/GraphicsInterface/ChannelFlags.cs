/*
 * Material channel bits, one bit per channel, combined with bitwise OR.
 */
using System;

namespace Teigha.GraphicsInterface
{
    [Flags]
    public enum ChannelFlags
    {
        None = 0,

        UseDiffuse = (1 << 0),
        UseSpecular = (1 << 1),
        UseReflection = (1 << 2),
        UseOpacity = (1 << 3),
        UseBump = (1 << 4),
        UseRefraction = (1 << 5),
        UseNormalMap = (1 << 6),

        /// <summary>
        /// 0x7F sets bits 0 to 6, which covers all seven Use flags.
        /// </summary>
        UseAll = 0x7F,
    }
}
