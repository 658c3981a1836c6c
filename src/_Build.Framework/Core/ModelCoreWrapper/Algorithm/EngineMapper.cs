/*
 * Translates processing-engine selections between the native ModelCore enum ProcessingEngine and
 * the managed CoProcessingEngine enum used by the rest of the wrapper. The two static methods
 * mirror each other: each of the 17 listed values maps one to one, so converting a managed value
 * to native and back gives the same managed value. Any value outside those 17 makes either method
 * throw an ArgumentException rather than fall back to a default. An engine added on either side
 * needs a case in both switches, or conversions of it will throw.
 */
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;

namespace GARTARO.ModelCoreWrapper
{
    public class EngineMapper
    {
        /// <summary>
        /// Reads the engine through a pointer into native memory and returns its managed
        /// counterpart. The pointee is reinterpreted as a 32-bit int, so the cases compare raw
        /// numbers. A native value that is not listed here falls through to the throw.
        /// </summary>
        public static unsafe CoProcessingEngine ProcessingEngineNativeToManaged(ProcessingEngine* argProcessingEngine)
        {
            // Each case label casts the native enum member to int, so the match is on the number
            // alone. For example, a stored integer equal to ProcessingEngine_Engine_BriviVel7
            // returns CoProcessingEngine.BriviVel7.
            switch (*(int*)argProcessingEngine)/*switch the value directly - the order is fixed*/
            {
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel6:
                    return CoProcessingEngine.BriviVel6;
                case  (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel7: 
                    return CoProcessingEngine.BriviVel7;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel8:
                    return CoProcessingEngine.BriviVel8;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel9:
                    return CoProcessingEngine.BriviVel9;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel10:
                    return CoProcessingEngine.BriviVel10;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel11:
                    return CoProcessingEngine.BriviVel11;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel12:
                    return CoProcessingEngine.BriviVel12;
                case (int)ProcessingEngine.ProcessingEngine_Engine_BriviVel20:
                    return CoProcessingEngine.BriviVel20;

                // Debug engine names differ across the boundary. Native DebugVersion_DC1 and
                // DebugVersion_DC4 become managed DebugVersion6 and DebugVersion7, and the reverse
                // method keeps exactly this pairing.
                case (int)ProcessingEngine.ProcessingEngine_Engine_DebugVersion_DC1:
                    return CoProcessingEngine.DebugVersion6;
                case  (int)ProcessingEngine.ProcessingEngine_Engine_DebugVersion_DC4:
                    return CoProcessingEngine.DebugVersion7;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_Edge_Adaptive_Hybrid:
                    return CoProcessingEngine.DebugEdgeAdaptiveHybrid;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_Edge_Adaptive:
                    return CoProcessingEngine.DebugEdgeAdaptive;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_Hardware3:
                    return CoProcessingEngine.DebugHardware3;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_AHD:
                    return CoProcessingEngine.DebugAHD;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_RawCFA:
                    return CoProcessingEngine.DebugRawCFA;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_Bilinear:
                    return CoProcessingEngine.DebugBilinear;
                case (int)ProcessingEngine.ProcessingEngine_Engine_Debug_Quick:
                    return CoProcessingEngine.DebugQuick;
            }

            // Reached only when no case matched. The message names the method, and the parameter
            // name identifies the pointer argument.
            throw new System.ArgumentException("ProcessingEngineNativeToManaged: No such enum value", nameof(argProcessingEngine));
        }

        /// <summary>
        /// Switches on the managed enum value directly, with no pointer involved, and returns the
        /// native member by value.
        /// </summary>
        public static ProcessingEngine ProcessingEngineManagedToNative(CoProcessingEngine argProcessingEngine)
        {
            switch (argProcessingEngine)
            {
                case CoProcessingEngine.BriviVel6:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel6;
                case CoProcessingEngine.BriviVel7:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel7;
                case CoProcessingEngine.BriviVel8:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel8;
                case CoProcessingEngine.BriviVel9:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel9;
                case CoProcessingEngine.BriviVel10:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel10;
                case CoProcessingEngine.BriviVel11:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel11;
                case CoProcessingEngine.BriviVel12:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel12;
                case CoProcessingEngine.BriviVel20:
                    return ProcessingEngine.ProcessingEngine_Engine_BriviVel20;

                // Inverse of the debug pairing: DebugVersion6 goes to DC1 and DebugVersion7 goes
                // to DC4.
                case CoProcessingEngine.DebugVersion6:
                    return ProcessingEngine.ProcessingEngine_Engine_DebugVersion_DC1;
                case CoProcessingEngine.DebugVersion7:
                    return ProcessingEngine.ProcessingEngine_Engine_DebugVersion_DC4;
                case CoProcessingEngine.DebugEdgeAdaptiveHybrid:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_Edge_Adaptive_Hybrid;
                case CoProcessingEngine.DebugEdgeAdaptive:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_Edge_Adaptive;
                case CoProcessingEngine.DebugHardware3:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_Hardware3;
                case CoProcessingEngine.DebugAHD:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_AHD;
                case CoProcessingEngine.DebugRawCFA:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_RawCFA;
                case CoProcessingEngine.DebugBilinear:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_Bilinear;
                case CoProcessingEngine.DebugQuick:
                    return ProcessingEngine.ProcessingEngine_Engine_Debug_Quick;
            }

            // Reached by a managed value outside the 17 cases, such as an arbitrary integer cast
            // to CoProcessingEngine.
            throw new System.ArgumentException("ProcessingEngineManagedToNative: No such enum value", nameof(argProcessingEngine));
        }
    }
}
