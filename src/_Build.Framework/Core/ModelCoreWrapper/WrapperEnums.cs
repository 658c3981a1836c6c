/*
 * Wrapper-side enums: colour correction kinds with fixed values 0 to 3, and scaling units.
 */
namespace App.ModelCoreWrapper
{
    public enum CorrectionType
    {
        Basic = 0,
        Adv = 1,
        Skin = 2,
        MaxSmooth = 3
    }

    public enum ScalingUnit
    {
        Pixel,
        Inch,
        Millimeter,
        Centimeter
    }
}
