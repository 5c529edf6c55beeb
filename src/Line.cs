/*
 * Holds a serializable segment as two Point endpoints that can be read and replaced, and copied
 * into a new Line by clone.
 */
using System;
using System.Drawing;

namespace EcoStreet
{
    [Serializable]
    public class Line
    {
        protected Point startPointOfLine;
        protected Point endPointOfLine;

        public Point StartPointOfLine
        {
            get
            {
                return startPointOfLine;
            }
            set
            {
               startPointOfLine = value;
            }
        }

        public Point EndPointOfLine
        {
            get
            {
                return endPointOfLine;
            }
            set
            {
                endPointOfLine = value;
            }
        }

        public Line(Point startPointOfLine, Point endPointOfLine)
        {
            this.startPointOfLine = startPointOfLine;
            this.endPointOfLine = endPointOfLine;
        }

        /// <summary>
        /// Leaves both endpoints at the default Point, (0, 0), until they are set through the
        /// properties.
        /// </summary>
        public Line()
        {

        }

        /// <summary>
        /// Points are copied by value, so the copy shares no state with this line.
        /// </summary>
        public Line clone()
        {
            return new Line(startPointOfLine, endPointOfLine);
        }

    }
}
