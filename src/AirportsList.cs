/*
 * Loads every Airport element from an AirportList.xml file beside the running assembly into an
 * in-memory list as soon as an AirportsList is constructed. The text of each element's children is
 * copied onto a new Airport. The country text is then parsed into Countries and, for US airports
 * only, the state text into UnitedStates, with fallbacks that leave none when parsing fails. The
 * filled list is exposed both as a public field and through GetAirportList, and both hand out the
 * same list object.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using System.IO;

namespace FlightSimPlanner
{
    public class AirportsList
    {
        /// <summary>
        /// Public and mutable; whatever a caller adds here or removes is what GetAirportList
        /// returns later, and FillAirportList only appends to it.
        /// </summary>
        public List<Airport> AirportList = new List<Airport>();

        public AirportsList()
        {
            // The file is read inside the constructor, so a missing or malformed AirportList.xml
            // makes construction itself throw, and no half-built instance is handed back.
            FillAirportList();
        }

        /// <summary>
        /// Appends one Airport per matching element without clearing the list first, so a second
        /// call adds a duplicate of every entry.
        /// </summary>
        public void FillAirportList()
        {
            XmlDocument doc = new XmlDocument();
            // Clearing the resolver stops XmlDocument from fetching external DTDs or entities the
            // file might reference, so loading reads only the file itself.
            doc.XmlResolver = null;
            // Builds the path from the assembly's directory rather than the working directory, so
            // the file is found next to the executable wherever the program is launched from.
            string location = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "AirportList.xml");
            doc.Load(location);

            // The path is relative to the document, so the root element must be named Airports;
            // with any other root no nodes match and the list stays as it was, without an error.
            XmlNodeList nodes = doc.SelectNodes("Airports/Airport");

            foreach (XmlNode node in nodes)
            {
                // Every listed child element must exist: SelectSingleNode returns null for a
                // missing one and the InnerText access then throws, ending the load with only the
                // earlier airports added.
                Airport airport = new Airport();
                airport.CITY = node.SelectSingleNode("CITY").InnerText;
                airport.ELEVATION = node.SelectSingleNode("ELEVATION").InnerText;
                airport.FAA = node.SelectSingleNode("FAA").InnerText;
                airport.IATA = node.SelectSingleNode("IATA").InnerText;
                airport.ICAO = node.SelectSingleNode("ICAO").InnerText;
                airport.LATITUDE = node.SelectSingleNode("LATITUDE").InnerText;
                airport.LONGITUDE = node.SelectSingleNode("LONGITUDE").InnerText;
                airport.NAME = node.SelectSingleNode("NAME").InnerText;
                airport.STATE = node.SelectSingleNode("STATE").InnerText;
                airport.ZIPCODE = node.SelectSingleNode("ZIPCODE").InnerText;
                // The two code texts go into locals first because they are converted to enums
                // below instead of being copied straight onto the Airport.
                string stateCode = node.SelectSingleNode("STATECODE").InnerText;
                airport.COUNTRY =node.SelectSingleNode("COUNTRY").InnerText;
                string countryCode = node.SelectSingleNode("COUNTRYCODE").InnerText;

                try
                {
                    // Enum.Parse matches member names case-sensitively, so "Canada" gives
                    // Countries.Canada while "canada", "Czech Republic" or an empty string throw
                    // and fall to the catch. A numeric text is also accepted: "1" gives
                    // Countries.US, and a number with no member, such as "99", is stored as that
                    // raw value without throwing.
                    airport.COUNTRYCODE = (Countries)Enum.Parse(typeof(Countries), countryCode);
                }
                catch
                {
                    // Any country text that fails to parse is recorded as none, so the loop keeps
                    // going instead of dropping the airport.
                    airport.COUNTRYCODE = Countries.none;
                }

                try
                {
                    // Only Countries.US reaches the state parse; every other country, including
                    // none, leaves STATECODE at its default of none even though the STATE text is
                    // still stored.
                    switch (airport.COUNTRYCODE)
                    {
                        case Countries.US:
                            // Same parsing rules as the country: "TX" gives UnitedStates.TX, and a
                            // numeric text maps by declaration order, so "2" gives AK because AL
                            // is 1.
                            airport.STATECODE = (UnitedStates)Enum.Parse(typeof(UnitedStates), stateCode);
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    // Runs only when the parse above threw, and compares the raw text exactly
                    // against two-letter codes; a text that matches none of them hits default and
                    // leaves STATECODE as none.
                    switch (stateCode)
                    {
                        case "AK":
                            airport.STATECODE = UnitedStates.AK;
                            break;
                        case "AL":
                            airport.STATECODE = UnitedStates.AL;
                            break;
                        case "AR":
                            airport.STATECODE = UnitedStates.AR;
                            break;
                        case "AS":
                            airport.STATECODE = UnitedStates.AS;
                            break;
                        case "AZ":
                            airport.STATECODE = UnitedStates.AZ;
                            break;
                        case "CA":
                            airport.STATECODE = UnitedStates.CA;
                            break;
                        case "CO":
                            airport.STATECODE = UnitedStates.CO;
                            break;
                        case "CT":
                            airport.STATECODE = UnitedStates.CT;
                            break;
                        case "DC":
                            airport.STATECODE = UnitedStates.DC;
                            break;
                        case "DE":
                            airport.STATECODE = UnitedStates.DE;
                            break;
                        case "FL":
                            airport.STATECODE = UnitedStates.FL;
                            break;
                        case "FM":
                            airport.STATECODE = UnitedStates.FM;
                            break;
                        case "GA":
                            airport.STATECODE = UnitedStates.GA;
                            break;
                        case "GU":
                            airport.STATECODE = UnitedStates.GU;
                            break;
                        case "HI":
                            airport.STATECODE = UnitedStates.HI;
                            break;
                        case "IA":
                            airport.STATECODE = UnitedStates.IA;
                            break;
                        case "ID":
                            airport.STATECODE = UnitedStates.ID;
                            break;
                        case "IL":
                            airport.STATECODE = UnitedStates.IL;
                            break;
                        case "IN":
                            airport.STATECODE = UnitedStates.IN;
                            break;
                        case "KS":
                            airport.STATECODE = UnitedStates.KS;
                            break;
                        case "KY":
                            airport.STATECODE = UnitedStates.KY;
                            break;
                        case "LA":
                            airport.STATECODE = UnitedStates.LA;
                            break;
                        case "MA":
                            airport.STATECODE = UnitedStates.MA;
                            break;
                        case "MD":
                            airport.STATECODE = UnitedStates.MD;
                            break;
                        case "ME":
                            airport.STATECODE = UnitedStates.ME;
                            break;
                        case "MH":
                            airport.STATECODE = UnitedStates.MH;
                            break;
                        case "MI":
                            airport.STATECODE = UnitedStates.MI;
                            break;
                        case "MN":
                            airport.STATECODE = UnitedStates.MN;
                            break;
                        case "MO":
                            airport.STATECODE = UnitedStates.MO;
                            break;
                        case "MP":
                            airport.STATECODE = UnitedStates.MP;
                            break;
                        case "MS":
                            airport.STATECODE = UnitedStates.MS;
                            break;
                        case "MT":
                            airport.STATECODE = UnitedStates.MT;
                            break;
                        case "NC":
                            airport.STATECODE = UnitedStates.NC;
                            break;
                        case "ND":
                            airport.STATECODE = UnitedStates.ND;
                            break;
                        case "NE":
                            airport.STATECODE = UnitedStates.NE;
                            break;
                        case "NH":
                            airport.STATECODE = UnitedStates.NH;
                            break;
                        case "NJ":
                            airport.STATECODE = UnitedStates.NJ;
                            break;
                        case "NM":
                            airport.STATECODE = UnitedStates.NM;
                            break;
                        case "NV":
                            airport.STATECODE = UnitedStates.NV;
                            break;
                        case "NY":
                            airport.STATECODE = UnitedStates.NY;
                            break;
                        case "OH":
                            airport.STATECODE = UnitedStates.OH;
                            break;
                        case "OK":
                            airport.STATECODE = UnitedStates.OK;
                            break;
                        case "OR":
                            airport.STATECODE = UnitedStates.OR;
                            break;
                        case "PA":
                            airport.STATECODE = UnitedStates.PA;
                            break;
                        case "PR":
                            airport.STATECODE = UnitedStates.PR;
                            break;
                        case "PW":
                            airport.STATECODE = UnitedStates.PW;
                            break;
                        case "RI":
                            airport.STATECODE = UnitedStates.RI;
                            break;
                        case "SC":
                            airport.STATECODE = UnitedStates.SC;
                            break;
                        case "SD":
                            airport.STATECODE = UnitedStates.SD;
                            break;
                        case "TN":
                            airport.STATECODE = UnitedStates.TN;
                            break;
                        case "TX":
                            airport.STATECODE = UnitedStates.TX;
                            break;
                        case "UT":
                            airport.STATECODE = UnitedStates.UT;
                            break;
                        case "VA":
                            airport.STATECODE = UnitedStates.VA;
                            break;
                        case "VI":
                            airport.STATECODE = UnitedStates.VI;
                            break;
                        case "VT":
                            airport.STATECODE = UnitedStates.VT;
                            break;
                        case "WA":
                            airport.STATECODE = UnitedStates.WA;
                            break;
                        case "WI":
                            airport.STATECODE = UnitedStates.WI;
                            break;
                        case "WV":
                            airport.STATECODE = UnitedStates.WV;
                            break;
                        case "WY":
                            airport.STATECODE = UnitedStates.WY;
                            break;
                        default:
                            break;
                    }
                }
                // Added whether or not either code resolved, so airports with none codes still
                // appear in the list.
                AirportList.Add(airport);
            }
        }

        public List<Airport> GetAirportList()
        {
            // Returns the field's own list rather than a copy, so changes made by the caller show
            // up in this instance.
            return AirportList;
        }
    }
}
