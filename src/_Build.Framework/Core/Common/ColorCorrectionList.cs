/*
 * Immutable colour correction that holds only its correction type, plus a serializable read-only
 * list of them. The list wraps the IList it is given rather than copying it, as ReadOnlyCollection
 * does, so later changes to that IList show through.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using App.ModelCoreWrapper;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct ColorCorrection
    {
        private readonly CorrectionType type;

        public ColorCorrection(CorrectionType argType)
        {
            type = argType;
        }

        public CorrectionType Type
        {
            get { return type; }
        }
    }

    [Serializable]
    public class ColorCorrectionList : ReadOnlyCollection<ColorCorrection>
    {
        public ColorCorrectionList(IList<ColorCorrection> argCorrections) : base(argCorrections)
        {
        }
    }
}
