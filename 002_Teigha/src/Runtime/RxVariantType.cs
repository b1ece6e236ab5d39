/*
 * Codes variant types as a flags enum: values up to 0xA name the base type, and ByRef and Array
 * are the separate bits 0x40 and 0x80 that combine with them.
 */
using System;

namespace Teigha.Runtime
{
    [Flags]
    public enum RxVariantType
    {
        Void = 0x0,
        String = 0x1,
        Int16 = 0x4,
        /// <summary>
        /// Shares its value with Int16, as the other signed and unsigned pairs and AnsiString with
        /// WString do, so a value alone cannot tell the pair apart.
        /// </summary>
        UInt16 = 0x4,
        Int32 = 0x5,
        UInt32 = 0x5,
        Int64 = 0x6,
        UInt64 = 0x6,
        Double = 0x7,
        AnsiString = 0x8,
        WString = 0x8,
        RxObjectPtr = 0x9,
        NextType = 0xA,
        Bool = 0x2,
        Int8 = 0x3,
        UInt8 = 0x3,
        Array = 0x80,
        ByRef = 0x40,
    }
}
