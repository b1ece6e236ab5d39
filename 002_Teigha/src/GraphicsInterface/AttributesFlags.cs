/*
 * Bit flags describing a drawable's attributes, combined with bitwise OR.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("SetAttributesFlags")]


    public enum AttributesFlags
    {
        LastFlag = 16384,
        DrawableRegenDraw = 256,
        /// <summary>
        /// 133 is 128 + 4 + 1, so it carries the DrawableIsCompoundObject and DrawableIsAnEntity
        /// bits plus bit 128.
        /// </summary>
        DrawableIsDimension = 133,
        DrawableRegenTypeDependantGeometry = 64,
        DrawableHasAttributes = 32,
        DrawableIsInvisible = 16,
        DrawableViewIndependentViewportDraw = 8,
        DrawableIsCompoundObject = 4,
        DrawableUsesNesting = 2,
        DrawableIsAnEntity = 1,
        DrawableNone = 0,
    }
}
