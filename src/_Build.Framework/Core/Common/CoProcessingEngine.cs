/*
 * Managed list of processing engines, numbered BriviVel releases followed by debug variants; the
 * sample maps these to and from the native engine enum.
 */
namespace GARTARO.C1.Common
{
    public enum CoProcessingEngine
    {
        BriviVel6,
        BriviVel7,
        BriviVel8,
        BriviVel9,
        BriviVel10,
        BriviVel11,
        BriviVel12,
        BriviVel20,
        DebugVersion6,
        DebugVersion7,
        DebugEdgeAdaptiveHybrid,
        DebugEdgeAdaptive,
        DebugHardware3,
        DebugAHD,
        DebugRawCFA,
        DebugBilinear,
        DebugQuick
    }
}
