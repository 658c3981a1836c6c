/*
 * Immutable, serializable spot made of a centre point and a radius, both stored unchecked. The
 * marshalling helper builds one for each entry of a native spot list.
 */
using System;
using System.Drawing;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct Spot
    {
        private readonly PointF center;
        private readonly float radius;

        public Spot(PointF argCenter, float argRadius)
        {
            center = argCenter;
            radius = argRadius;
        }

        public PointF Center
        {
            get { return center; }
        }

        public float Radius
        {
            get { return radius; }
        }
    }
}
