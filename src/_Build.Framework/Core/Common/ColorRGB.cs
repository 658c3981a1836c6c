/*
 * Immutable, serializable red-green-blue triple of floats; the constructor stores each channel as
 * given, with no clamping or range check.
 */
using System;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct ColorRGB
    {
        private readonly float r;
        private readonly float g;
        private readonly float b;

        public ColorRGB(float argR, float argG, float argB)
        {
            r = argR;
            g = argG;
            b = argB;
        }

        public float R
        {
            get { return r; }
        }

        public float G
        {
            get { return g; }
        }

        public float B
        {
            get { return b; }
        }
    }
}
