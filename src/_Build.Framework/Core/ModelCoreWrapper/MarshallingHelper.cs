/*
 * Turns native ModelCore values, reached through pointers, into managed values and collections.
 * Single values are copied field by field into new managed structs. A list converter walks entries
 * 0 to count−1 from the list's pointer and passes each one through the matching single-value
 * converter, so count must not exceed the entries that pointer holds. Strings are decoded as
 * zero-terminated UTF-8 and UUIDs from exactly 16 bytes. Every result is a managed copy, and
 * nothing native is freed here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Runtime.InteropServices;
using GARTARO.C1.Common;
using GARTARO.ModelCore;

namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// Converters from the native ModelCore values to their managed counterparts
    /// </summary>
    internal static unsafe class MarshallingHelper
    {
        /// <summary>
        /// The native value as it is: bool, int, float and enums need no conversion
        /// </summary>
        internal static T ReadNativeValue<T>(T* argValue) where T : unmanaged
        {
            // T is unmanaged, so this is a plain bit copy of the pointed-to value with no
            // conversion.
            return *argValue;
        }

        internal static PointF McPoint2PointFloat(McPoint* argPoint)
        {
            return new PointF(argPoint->x, argPoint->y);
        }

        internal static ImmutablePoint CreateImmutablePoint(McPoint* argPoint)
        {
            return new ImmutablePoint(argPoint->x, argPoint->y);
        }

        internal static SizeF McSize2DrawingSizeF(McSize* argSize)
        {
            return new SizeF(argSize->width, argSize->height);
        }

        internal static PointF[] PointList2ManagedFloat(McPointList* argList)
        {
            PointF[] points = new PointF[argList->count];
            for (int i = 0; i < argList->count; i++)
            {
                // Pointer arithmetic over McPoint elements: points + i addresses the i-th McPoint
                // after the start.
                points[i] = McPoint2PointFloat(argList->points + i);
            }
            return points;
        }

        internal static ImmutableList<CorrespondingPoint> McCorrespondingPointList2Managed(McCorrespondingPointList* argList)
        {
            // The builder collects the entries and ToImmutable freezes them; with a count of 0 the
            // loop never runs and the result is an empty list.
            ImmutableList<CorrespondingPoint>.Builder points = ImmutableList.CreateBuilder<CorrespondingPoint>();
            for (int i = 0; i < argList->count; i++)
            {
                McCorrespondingPoint* point = argList->points + i;
                // Source and target are converted separately and keep the order of the native
                // struct's fields.
                points.Add(new CorrespondingPoint(McPoint2PointFloat(&point->source), McPoint2PointFloat(&point->target)));
            }
            return points.ToImmutable();
        }

        internal static ImmutableList<Spot> McSpotList2Managed(McSpotList* argList)
        {
            ImmutableList<Spot>.Builder spots = ImmutableList.CreateBuilder<Spot>();
            for (int i = 0; i < argList->count; i++)
            {
                McSpot* spot = argList->spots + i;
                spots.Add(new Spot(McPoint2PointFloat(&spot->center), spot->radius));
            }
            return spots.ToImmutable();
        }

        internal static Guid McUUIDToManagedGuid(McUUID* argUUID)
        {
            // The Guid(ReadOnlySpan<byte>) constructor reads the same byte layout that
            // Guid.TryWriteBytes writes, so a Guid stored that way, as in the sample, comes back
            // unchanged.
            return new Guid(new ReadOnlySpan<byte>(argUUID->bytes, 16));
        }

        internal static string NativeStringToManagedString(McString* argString)
        {
            // PtrToStringUTF8 copies up to the first zero byte and returns null for a null
            // pointer; the native buffer is neither freed nor changed.
            return Marshal.PtrToStringUTF8((IntPtr)argString->utf8);
        }

        internal static CropRectangle CreateCropRectangle(McCropRectangle* argRectangle)
        {
            return new CropRectangle(argRectangle->x, argRectangle->y, argRectangle->width, argRectangle->height);
        }

        internal static ColorRGB CreateColorRGB(McColorRGB* argColor)
        {
            return new ColorRGB(argColor->r, argColor->g, argColor->b);
        }

        internal static ColorCorrectionList CreateMcColorCorrectionList(McColorCorrectionList* argList)
        {
            ColorCorrection[] corrections = new ColorCorrection[argList->count];
            for (int i = 0; i < argList->count; i++)
            {
                // Each native type is mapped to the wrapper's CorrectionType through
                // Module1.ToCorrectionType; the finished array is then wrapped, not copied, by the
                // read-only list.
                corrections[i] = new ColorCorrection(Module1.ToCorrectionType(argList->items[i].type));
            }
            return new ColorCorrectionList(corrections);
        }

        internal static List<string> AdditivePropertyNativeToManaged(McMetadataAdditiveProperty* argProperty)
        {
            // The capacity is preset to count, so the list never grows inside the loop; each entry
            // is an McString, decoded like any other native string.
            List<string> values = new List<string>(argProperty->count);
            for (int i = 0; i < argProperty->count; i++)
            {
                values.Add(NativeStringToManagedString(argProperty->values + i));
            }
            return values;
        }
    }
}
