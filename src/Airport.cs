/*
 * Holds one airport record as plain settable properties, filled in by AirportsList from the XML
 * file; every value is text except the state and country codes, which are enum values.
 */
namespace FlightSimPlanner
{
    public class Airport
    {
        private string _ICAO;
        private string _FAA;
        private string _IATA;
        private string _CITY;
        private string _STATE;
        /// <summary>
        /// Stays UnitedStates.none unless the loader resolves a state code, which it only tries for
        /// US airports.
        /// </summary>
        private UnitedStates _STATECODE;
        private string _COUNTRY;
        /// <summary>
        /// Defaults to Countries.none, which is also what the loader stores when the country text
        /// does not parse.
        /// </summary>
        private Countries _COUNTRYCODE;
        private string _ZIPCODE;
        private string _NAME;
        /// <summary>
        /// Elevation and coordinates are kept exactly as the XML text, with no numeric parsing or
        /// range check, so callers must convert them before doing any arithmetic.
        /// </summary>
        private string _ELEVATION;
        private string _LATITUDE;
        private string _LONGITUDE;

        public string ICAO
        {
            get { return _ICAO; }
            set { _ICAO = value; }
        }
        public string FAA
        {
            get { return _FAA; }
            set { _FAA = value; }
        }
        public string IATA
        {
            get { return _IATA; }
            set { _IATA = value; }
        }
        public string CITY
        {
            get { return _CITY; }
            set { _CITY = value; }
        }
        public string STATE
        {
            get { return _STATE; }
            set { _STATE = value; }
        }
        public UnitedStates STATECODE
        {
            get { return _STATECODE; }
            set { _STATECODE = value; }
        }
        public string COUNTRY
        {
            get { return _COUNTRY; }
            set { _COUNTRY = value; }
        }
        public Countries COUNTRYCODE
        {
            get { return _COUNTRYCODE; }
            set { _COUNTRYCODE = value; }
        }
        public string ZIPCODE
        {
            get { return _ZIPCODE; }
            set { _ZIPCODE = value; }
        }
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        public string ELEVATION
        {
            get { return _ELEVATION; }
            set { _ELEVATION = value; }
        }
        public string LATITUDE
        {
            get { return _LATITUDE; }
            set { _LATITUDE = value; }
        }
        public string LONGITUDE
        {
            get { return _LONGITUDE; }
            set { _LONGITUDE = value; }
        }
    }
}
