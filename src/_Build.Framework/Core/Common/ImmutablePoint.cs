/*
 * Immutable, serializable two-float point; unlike PointF, its coordinates can't change after
 * construction. The marshalling helper fills it from native points.
 */
using System;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct ImmutablePoint
    {
        private readonly float x;
        private readonly float y;

        public ImmutablePoint(float argX, float argY)
        {
            x = argX;
            y = argY;
        }

        public float X
        {
            get { return x; }
        }

        public float Y
        {
            get { return y; }
        }
    }
}
