/*
 * Extends a line segment with an integer height and a side of interval, stored beside the
 * inherited endpoints.
 */
using System;
using System.Drawing;

namespace EcoStreet
{
    [Serializable]
    public class IntervalLine : Line
    {
        protected int heightOfReducedIntenzity;
        private SideOfInterval sideOfInterval;

        public int HeightOfReducedIntenzity
        {
            get { return heightOfReducedIntenzity; }
            set { heightOfReducedIntenzity = value; }
        }

        public SideOfInterval SideOfInterval
        {
            get
            {
                return sideOfInterval;
            }
            set
            {
                sideOfInterval = value;
            }
        }

        public IntervalLine(Point startPointOfLine, Point endPointOfLine, int heightOfReducedIntenzity, SideOfInterval sideOfInterval) :
            base(startPointOfLine, endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
            this.heightOfReducedIntenzity = heightOfReducedIntenzity;
            this.sideOfInterval = sideOfInterval;
        }

        /// <summary>
        /// Point is a struct, so the new instance gets independent copies of the endpoints. Because
        /// this method hides Line.clone rather than overriding it, a call through a Line reference
        /// returns a plain Line without height or side.
        /// </summary>
        public IntervalLine clone()
        {
            return new IntervalLine(startPointOfLine, endPointOfLine, heightOfReducedIntenzity, sideOfInterval);
        }

    }
}
