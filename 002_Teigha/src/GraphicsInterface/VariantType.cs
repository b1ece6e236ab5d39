/*
 * Type tags for variant values; Undefined is zero, followed by boolean, int, double, color, string
 * and table.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiVariant::VariantType")]


    public enum VariantType
    {
        Table = 6,
        String = 5,
        Color = 4,
        Undefined = 0,
        Double = 3,
        Boolean = 1,
        Int = 2,
    }
}
