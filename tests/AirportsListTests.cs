/*
 * Checks the airport catalogue loader and the flight plan generator against AirportList.xml beside
 * the test assembly. The load test compares the loader's list with the file's Airport elements and
 * checks the state and country codes of a US and a UK airport. Because neighbouring airports are
 * drawn at random, the flight plan tests call GetFlightPlans several times and check rules that
 * must hold on every draw. One test writes extra airports into the catalogue file and puts the
 * original text back in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace FlightSimPlanner.Tests
{
    public class AirportsListTests
    {
        [Fact]
        public void Start_LoadsEveryAirportWithItsCodes()
        {
            string catalogue = Path.Combine(Path.GetDirectoryName(typeof(AirportsList).Assembly.Location), "AirportList.xml");
            List<Airport> airports = new AirportsList().GetAirportList();

            // Equal counts mean each Airport element becomes exactly one entry, with none dropped
            // or doubled.
            Assert.Equal(XDocument.Load(catalogue).Root.Elements("Airport").Count(), airports.Count);
            Airport birmingham = airports.Single(a => a.ICAO == "KBHM");
            Assert.Equal(UnitedStates.AL, birmingham.STATECODE);
            Assert.Equal(Countries.US, birmingham.COUNTRYCODE);
            Airport heathrow = airports.Single(a => a.ICAO == "EGLL");
            // An airport outside the United States carries UnitedStates.none as its state code.
            Assert.Equal(UnitedStates.none, heathrow.STATECODE);
            Assert.Equal(Countries.UK, heathrow.COUNTRYCODE);
        }

        [Fact]
        public void FlightPlans_GiveTheOriginsStateAndDrawOnlyFromItsNeighbours()
        {
            Airport origin = new AirportsList().GetAirportList().Single(a => a.ICAO == "KBHM");
            UnitedStates[] neighbours = { UnitedStates.FL, UnitedStates.GA, UnitedStates.SC, UnitedStates.NC, UnitedStates.TN,
                                          UnitedStates.KY, UnitedStates.AR, UnitedStates.MS, UnitedStates.LA };
            FlightPlans flightPlans = new FlightPlans();
            // Five separate draws from one FlightPlans instance, so a rule is checked across
            // several random picks.
            List<List<Airport>> draws = Enumerable.Range(0, 5).Select(i => flightPlans.GetFlightPlans(origin)).ToList();

            foreach (List<Airport> plans in draws)
            {
                // The same-state part must be exactly KHSV then KMOB, in that order, with the
                // origin KBHM absent.
                Assert.Equal(new[] { "KHSV", "KMOB" }, plans.Where(a => a.STATE == origin.STATE).Select(a => a.ICAO));
                Assert.All(plans.Where(a => a.STATE != origin.STATE), a => Assert.Contains(a.STATECODE, neighbours));
            }
            // Eleven neighbours drawn at one in three: five draws with no pick at all would be a fault.
            Assert.Contains(draws.SelectMany(plans => plans), a => a.STATE != origin.STATE);
        }

        [Fact]
        public void FlightPlans_NeverOfferTheOriginOrOneAirportTwice()
        {
            string catalogue = Path.Combine(Path.GetDirectoryName(typeof(AirportsList).Assembly.Location), "AirportList.xml");
            string shipped = File.ReadAllText(catalogue);
            XDocument doc = XDocument.Parse(shipped);
            // Seven copies of the first airport with new ICAO, NAME, STATE and STATECODE values;
            // all other fields keep the first airport's values. The FM, PW and NJ pairs give each
            // of those origins one same-state partner.
            foreach (string[] added in new[] { new[] { "PTKK", "Micronesia", "FM" }, new[] { "PTPN", "Micronesia", "FM" }, new[] { "PGUM", "Guam", "GU" },
                                               new[] { "PTRO", "Palau", "PW" }, new[] { "PTRX", "Palau", "PW" },
                                               new[] { "KEWR", "New Jersey", "NJ" }, new[] { "KTTN", "New Jersey", "NJ" } })
            {
                // The XElement copy constructor makes a deep copy, so editing it leaves the first
                // airport in the document untouched.
                XElement airport = new XElement(doc.Root.Elements("Airport").First());
                airport.Element("ICAO").Value = airport.Element("NAME").Value = added[0];
                airport.Element("STATE").Value = added[1];
                airport.Element("STATECODE").Value = added[2];
                doc.Root.Add(airport);
            }
            try
            {
                // Overwrites the catalogue so the loader below reads the added airports.
                doc.Save(catalogue);
                List<Airport> airports = new AirportsList().GetAirportList();
                FlightPlans flightPlans = new FlightPlans();
                foreach (Airport origin in airports.Where(a => a.STATECODE == UnitedStates.FM || a.STATECODE == UnitedStates.PW || a.STATECODE == UnitedStates.NJ))
                {
                    // The neighbours are drawn at one in three, so thirty draws cannot all miss a fault.
                    for (int i = 0; i < 30; i++)
                    {
                        List<string> plans = flightPlans.GetFlightPlans(origin).Select(a => a.ICAO).ToList();
                        Assert.DoesNotContain(origin.ICAO, plans);
                        // Distinct keeps first occurrences in order, so this holds only when no
                        // ICAO appears twice.
                        Assert.Equal(plans.Distinct(), plans);
                    }
                }
                // Checked on a single call, so for the Micronesia origin PTKK the Guam airport
                // must be offered every time, not only at random.
                Assert.Contains("PGUM", flightPlans.GetFlightPlans(airports.Single(a => a.ICAO == "PTKK")).Select(a => a.ICAO));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests read the shipped catalogue.
                File.WriteAllText(catalogue, shipped);
            }
        }

        [Fact]
        public void FlightPlans_StateCodeWithoutCase_IsEmpty()
        {
            Airport heathrow = new AirportsList().GetAirportList().Single(a => a.ICAO == "EGLL");

            // With a state code of none, the plans for Heathrow must be empty.
            Assert.Empty(new FlightPlans().GetFlightPlans(heathrow));
        }
    }
}
