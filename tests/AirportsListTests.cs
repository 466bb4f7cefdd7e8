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

            Assert.Equal(XDocument.Load(catalogue).Root.Elements("Airport").Count(), airports.Count);
            Airport birmingham = airports.Single(a => a.ICAO == "KBHM");
            Assert.Equal(UnitedStates.AL, birmingham.STATECODE);
            Assert.Equal(Countries.US, birmingham.COUNTRYCODE);
            Airport heathrow = airports.Single(a => a.ICAO == "EGLL");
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
            List<List<Airport>> draws = Enumerable.Range(0, 5).Select(i => flightPlans.GetFlightPlans(origin)).ToList();

            foreach (List<Airport> plans in draws)
            {
                Assert.Equal(new[] { "KHSV", "KMOB" }, plans.Where(a => a.STATE == origin.STATE).Select(a => a.ICAO));
                Assert.All(plans.Where(a => a.STATE != origin.STATE), a => Assert.Contains(a.STATECODE, neighbours));
            }
            // Eleven neighbours drawn at one in three: five draws with no pick at all would be a fault.
            Assert.Contains(draws.SelectMany(plans => plans), a => a.STATE != origin.STATE);
        }

        [Fact]
        public void FlightPlans_StateCodeWithoutCase_IsEmpty()
        {
            Airport heathrow = new AirportsList().GetAirportList().Single(a => a.ICAO == "EGLL");

            Assert.Empty(new FlightPlans().GetFlightPlans(heathrow));
        }
    }
}
