/*
 * Serializable value holding blue and red curves as point arrays, plus a flag saying whether to
 * apply them.
 */
using System;
using System.Drawing;

namespace GARTARO.C1.Common
{
    [Serializable]
    public struct ChromaticAberration
    {
        private bool apply;
        private PointF[] blueCurve;
        private PointF[] redCurve;

        public PointF[] BlueCurve
        {
            get { return blueCurve; }
            set { blueCurve = value; }
        }

        public PointF[] RedCurve
        {
            get { return redCurve; }
            set { redCurve = value; }
        }

        public int Count
        {
            // Counts only the blue curve; a null blue array gives 0, whatever the red curve holds.
            get { return blueCurve == null ? 0 : blueCurve.Length; }
        }

        public bool Apply
        {
            get { return apply; }
            set { apply = value; }
        }
    }
}
