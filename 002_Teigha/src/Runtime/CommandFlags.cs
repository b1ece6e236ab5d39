/*
 * Command behavior bits combined with bitwise OR; each named flag except Modal is a single bit.
 */
using System;
using Teigha.Core;

namespace Teigha.Runtime
{
    [Flags]
    public enum CommandFlags
    {
        Session				  = 1 << 21, // 2097152
        Interruptible		  = 1 << 22, // 4194304
        NoHistory			  = 1 << 23, // 8388608
        NoUndoMarker		  = 1 << 24, // 16777216
        NoBlockEditor		  = 1 << 25, // 33554432
        NoActionRecording     = 1 << 26, // 67108864
        ActionMacro           = 1 << 27, // 134217728
        DocExclusiveLock      = 1 << 20, // 1048576
        DocReadLock           = 1 << 19, // 524288
        /// <summary>
        /// Bits 12 to 15 and bit 18 carry no named flag.
        /// </summary>
        NoInternalLock        = 1 << 17, // 131072

        NoNewStack			  = 1 << 16, // 65536
        Defun				  = 1 << 11, // 2048
        InProgress			  = 1 << 10, // 1024
        Undefined			  = 1 << 9,  // 512
        NoOem				  = 1 << 8,  // 256
        PlotOnly			  = 1 << 7,  // 128
        NoPaperSpace		  = 1 << 6,  // 64
        NoTileMode			  = 1 << 5,  // 32
        NoMultiple			  = 1 << 4,  // 16
        NoPerspective		  = 1 << 3,  // 8
        Redraw				  = 1 << 2,  // 4
        UsePickSet			  = 1 << 1,  // 2
        Transparent			  = 1 << 0,  // 1
        /// <summary>
        /// Modal is zero, so it is the value when no flag is set; HasFlag(Modal) is always true, so
        /// check for it by equality.
        /// </summary>
        Modal				  = 0        // 0

    }
}
