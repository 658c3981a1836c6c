/*
 * Immutable, serializable rectangle given by a position (X, Y) and a size (Width, Height), all
 * floats. The constructor stores the four values exactly as passed, so a zero or negative width or
 * height is kept unchanged and any caller that needs a valid area must check it itself.
 */
using System;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct CropRectangle
    {
        private readonly float x;
        private readonly float y;
        private readonly float width;
        private readonly float height;

        public CropRectangle(float argX, float argY, float argWidth, float argHeight)
        {
            x = argX;
            y = argY;
            width = argWidth;
            height = argHeight;
        }

        public float X
        {
            get { return x; }
        }

        public float Y
        {
            get { return y; }
        }

        public float Width
        {
            get { return width; }
        }

        public float Height
        {
            get { return height; }
        }
    }
}
