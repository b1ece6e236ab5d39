/*
 * Raster image units numbered 1 to 20, covering imperial, metric and astronomical lengths.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiRasterImage::Units")]


    public enum Units
    {
        Parsecs = 20,
        LightYears = 19,
        Astronomical = 18,
        Gigameters = 17,
        Hectometers = 16,
        Dekameters = 15,
        Decimeters = 14,
        Microns = 13,
        Nanometers = 12,
        Angstroms = 11,
        Mils = 10,
        /// <summary>
        /// None is the zero value even though it is declared mid-list, so a default-initialized
        /// field holds it.
        /// </summary>
        None = 0,
        Microinches = 9,
        Mile = 8,
        Yard = 7,
        Foot = 6,
        Inch = 5,
        Kilometer = 4,
        Meter = 3,
        Centimeter = 2,
        Millimeter = 1,
    }
}
