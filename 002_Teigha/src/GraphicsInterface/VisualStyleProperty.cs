/*
 * Visual style property identifiers, valued 0 to 57 with no gaps, plus InvalidProperty at -1 and
 * PropertyCount at 58.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("AcGiVisualStyleProperties::Property")]


    public enum VisualStyleProperty
    {
        Color = 51,
        Transparency = 52,
        ViewportTransparency = 29,
        UseDrawOrder = 28,
        TintEffect = 49,
        TintColor = 44,
        /// <summary>
        /// 58 counts the properties 0 to 57, so it can bound a loop or size an array indexed by
        /// property; it is not itself a property.
        /// </summary>
        PropertyCount = 58,
        PostPower = 48,
        PosterizeEffect = 31,
        PostContrast = 46,
        PostBrightness = 47,
        PencilScale = 39,
        PencilPattern = 40,
        PencilEffect = 34,
        PencilColor = 41,
        PencilAngle = 38,
        PastelEffect = 36,
        MonoEffect = 32,
        LightingEnabled = 30,
        /// <summary>
        /// -1 lies outside 0 to 57, so using it to index a 58-entry array would fail.
        /// </summary>
        InvalidProperty = -1,
        FocusWidth = 57,
        FocusDistance = 56,
        FaceSpecular = 5,
        FaceOpacity = 4,
        FaceMonoColor = 6,
        FaceModifier = 3,
        FaceLightingQuality = 1,
        /// <summary>
        /// Face settings take values 0 to 6, edge settings 7 to 24, and display settings 25 to 27.
        /// </summary>
        FaceLightingModel = 0,
        FaceColorMode = 2,
        FaceAdjustment = 45,
        EdgeWiggleAmount = 53,
        EdgeWidth = 17,
        EdgeTexturePath = 54,
        EdgeStyle = 8,
        EdgeSilhouetteWidth = 21,
        EdgeSilhouetteColor = 20,
        EdgeOverhang = 18,
        EdgeOpacity = 16,
        EdgeObscuredLinePattern = 11,
        EdgeObscuredColor = 10,
        EdgeModifier = 14,
        EdgeModel = 7,
        EdgeJitterAmount = 19,
        EdgeIsolines = 23,
        EdgeIntersectionLinePattern = 12,
        EdgeIntersectionColor = 9,
        EdgeHidePrecision = 24,
        EdgeHaloGap = 22,
        EdgeCreaseAngle = 13,
        EdgeColor = 15,
        DisplayStyle = 25,
        DisplayShadowType = 27,
        DisplayBrightness = 26,
        DepthOfField = 55,
        BlurEffect = 33,
        BlurAmount = 37,
        BloomThreshold = 42,
        BloomRadius = 43,
        BloomIntensity = 50,
        BloomEffect = 35,
    }
}
