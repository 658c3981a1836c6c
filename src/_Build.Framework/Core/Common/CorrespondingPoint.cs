/*
 * Immutable, serializable pair linking a source point to a target point; the marshalling helper
 * builds one of these for each entry of a native corresponding-point list.
 */
using System;
using System.Drawing;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct CorrespondingPoint
    {
        private readonly PointF source;
        private readonly PointF target;

        public CorrespondingPoint(PointF argSource, PointF argTarget)
        {
            source = argSource;
            target = argTarget;
        }

        public PointF Source
        {
            get { return source; }
        }

        public PointF Target
        {
            get { return target; }
        }
    }
}
