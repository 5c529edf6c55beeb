/*
 * Plain holder that pairs a length with an intensity. Both values are set in the constructor, can
 * be changed through the properties, and have no range checks.
 */
namespace EcoStreet
{
    public class Interval
    {
        private int length;

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        private int intenzity;

        public int Intenzity
        {
            get { return intenzity; }
            set { intenzity = value; }
        }


        public Interval(int length, int intenzity)
        {
            this.length = length;
            this.intenzity = intenzity;
        }
    }
}
