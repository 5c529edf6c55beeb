// Stand-in for the energy-saving calculator library's country position record: the program
// builds one per country and hands the list to the calculator.
namespace EnergySavingCalculator
{
    public class GPSCoordinates
    {
        public int LatitudeDegrees, LatitudeMinutes, LatitudeSeconds;
        public int LongitudeDegrees, LongitudeMinutes, LongitudeSeconds;
        public int TimeZoneIndex;
        public bool IsSouth, IsWest;
        public string Currency;

        public GPSCoordinates(int latDeg, int latMin, int latSec, int lonDeg, int lonMin, int lonSec, int zoneIndex, string currency)
            : this(latDeg, latMin, latSec, lonDeg, lonMin, lonSec, zoneIndex, false, false, false, currency)
        {
        }

        public GPSCoordinates(int latDeg, int latMin, int latSec, int lonDeg, int lonMin, int lonSec, int zoneIndex,
            bool unused, bool isSouth, bool isWest, string currency)
        {
            LatitudeDegrees = latDeg; LatitudeMinutes = latMin; LatitudeSeconds = latSec;
            LongitudeDegrees = lonDeg; LongitudeMinutes = lonMin; LongitudeSeconds = lonSec;
            TimeZoneIndex = zoneIndex;
            IsSouth = isSouth; IsWest = isWest;
            Currency = currency;
        }
    }
}
