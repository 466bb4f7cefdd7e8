/*
 * Builds lists of candidate destination airports for a given origin airport. GetFlightPlans
 * switches on the origin's STATECODE and hands the origin to one builder method per code; a code
 * with no case gives an empty list. Each builder fetches a fresh airport list from a new
 * AirportsList and first copies the airports whose STATE equals the origin's, skipping the origin
 * by ICAO or NAME. It then appends airports from a fixed set of other codes, either all of them or
 * each with a one-in-three chance taken from the shared rnd field. Since rnd lives on the
 * instance, later calls on the same FlightPlans continue one random sequence and can pick
 * differently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FlightSimPlanner
{
    /// <summary>
    /// Keeps no airport data between calls. Every builder asks AirportsList again, so its result
    /// follows whatever GetAirportList returns at that moment. The only state carried from call to
    /// call is the random generator. Each call builds a new result list, which belongs to the
    /// caller.
    /// </summary>
    public class FlightPlans
    {
        /// <summary>
        /// Seeded with a value taken from a second, short-lived Random, and then used by every
        /// sampling builder for its rnd.Next(0, 3) calls. One instance serves all builders, and
        /// each sampling pass uses one value per candidate airport, so the length of one call's
        /// candidate list shifts where the next call starts in the sequence.
        /// </summary>
        Random rnd = new Random(new Random().Next());

        /// <summary>
        /// Does nothing except advance rnd once and discard the value, so the first number any
        /// builder compares is the generator's second output.
        /// </summary>
        public FlightPlans()
        {
            rnd.Next();
        }


        /// <summary>
        /// Returns the chosen builder's list unchanged. The switch reads STATECODE, but every
        /// builder's same-state pass compares STATE, so both fields of the origin affect the
        /// result. A null origin throws as soon as STATECODE is read.
        /// </summary>
        public List<Airport> GetFlightPlans(Airport origin)
        {
            // Fifty-nine codes have a case, and each one returns at once, so no case falls
            // through. A new code needs both a case here and a builder method; without the case
            // its origins end up in default.
            switch (origin.STATECODE)
            {
                case UnitedStates.AK:
                    return GetAlaskaFlights(origin);

                case UnitedStates.AL:
                    return GetAlabamaFlights(origin);

                case UnitedStates.AR:
                    return GetArkansasFlights(origin);

                case UnitedStates.AS:
                    // AS, FM and GU go to builders that append every airport of the other island
                    // codes without calling rnd. HI gets those island airports too, but samples
                    // its mainland codes. MH, MP and PW sample their island codes instead.
                    return GetAmericanSamoaFlights(origin);

                case UnitedStates.AZ:
                    return GetArizonaFlights(origin);

                case UnitedStates.CA:
                    return GetCaliforniaFlights(origin);

                case UnitedStates.CO:
                    return GetColoradoFlights(origin);

                case UnitedStates.CT:
                    return GetConnecticutFlights(origin);

                case UnitedStates.DC:
                    return GetDCFlights(origin);

                case UnitedStates.DE:
                    // The builder's name is spelled GetDelewareFlights, so this case must call it
                    // by exactly that name.
                    return GetDelewareFlights(origin);

                case UnitedStates.FL:
                    return GetFloridaFlights(origin);

                case UnitedStates.FM:
                    return GetMicronesiaFlights(origin);

                case UnitedStates.GA:
                    return GetGeorgiaFlights(origin);

                case UnitedStates.GU:
                    return GetGuamFlights(origin);

                case UnitedStates.HI:
                    // HI is the only case whose builder both samples codes and appends a whole
                    // block of airports with no random choice.
                    return GetHawaiiFlights(origin);

                case UnitedStates.IA:
                    return GetIowaFlights(origin);

                case UnitedStates.ID:
                    return GetIdahoFlights(origin);

                case UnitedStates.IL:
                    return GetIllinoisFlights(origin);

                case UnitedStates.IN:
                    return GetIndianaFlights(origin);

                case UnitedStates.KS:
                    return GetKansasFlights(origin);

                case UnitedStates.KY:
                    return GetKentuckyFlights(origin);

                case UnitedStates.LA:
                    return GetLouisianaFlights(origin);

                case UnitedStates.MA:
                    return GetMassachusettsFlights(origin);

                case UnitedStates.MD:
                    return GetMarylandFlights(origin);

                case UnitedStates.ME:
                    return GetMaineFlights(origin);

                case UnitedStates.MH:
                    return GetMarshallIslandsFlights(origin);

                case UnitedStates.MI:
                    return GetMichiganFlights(origin);

                case UnitedStates.MN:
                    return GetMinnesotaFlights(origin);

                case UnitedStates.MO:
                    return GetMissouriFlights(origin);

                case UnitedStates.MP:
                    return GetMarianaFlights(origin);

                case UnitedStates.MS:
                    return GetMississippiFlights(origin);

                case UnitedStates.MT:
                    return GetMontanaFlights(origin);

                case UnitedStates.NC:
                    return GetNorthCarolinaFlights(origin);

                case UnitedStates.ND:
                    return GetNorthDakotaFlights(origin);

                case UnitedStates.NE:
                    return GetNebraskaFlights(origin);

                case UnitedStates.NH:
                    return GetNewHampshireFlights(origin);

                case UnitedStates.NJ:
                    return GetNewJerseyFlights(origin);

                case UnitedStates.NM:
                    return GetNewMexicoFlights(origin);

                case UnitedStates.NV:
                    return GetNevadaFlights(origin);

                case UnitedStates.NY:
                    return GetNewYorkFlights(origin);

                case UnitedStates.OH:
                    return GetOhioFlights(origin);

                case UnitedStates.OK:
                    return GetOklahomaFlights(origin);

                case UnitedStates.OR:
                    return GetOregonFlights(origin);

                case UnitedStates.PA:
                    return GetPennsylvaniaFlights(origin);

                case UnitedStates.PR:
                    return GetPuertoRicoFlights(origin);

                case UnitedStates.PW:
                    return GetPalauFlights(origin);

                case UnitedStates.RI:
                    return GetRhodeIslandFlights(origin);

                case UnitedStates.SC:
                    return GetSouthCarolinaFlights(origin);

                case UnitedStates.SD:
                    return GetSouthDakotaFlights(origin);

                case UnitedStates.TN:
                    return GetTennesseeFlights(origin);

                case UnitedStates.TX:
                    return GetTexasFlights(origin);

                case UnitedStates.UT:
                    return GetUtahFlights(origin);

                case UnitedStates.VA:
                    return GetVirginiaFlights(origin);

                case UnitedStates.VI:
                    return GetVirginIslandsFlights(origin);

                case UnitedStates.VT:
                    return GetVermontFlights(origin);

                case UnitedStates.WA:
                    return GetWashingtonFlights(origin);

                case UnitedStates.WI:
                    return GetWisconsinFlights(origin);

                case UnitedStates.WV:
                    return GetWestVirginiaFlights(origin);

                case UnitedStates.WY:
                    return GetWyomingFlights(origin);
                default:
                    // Any STATECODE outside the fifty-nine cases gives a new empty list, not null,
                    // so callers can enumerate the result without a null check.
                    return new List<Airport>();
            }
        }


        /// <summary>
        /// Returns the same-state airports first, in the order GetAirportList yields them, then on
        /// average a third of the airports coded FL, GA, SC, NC, TN, KY, AR, MS or LA, taken in
        /// NAME order. The other sampling builders below repeat this two-pass shape with their own
        /// code sets, so the notes on these loops apply to them as well.
        /// </summary>
        public List<Airport> GetAlabamaFlights(Airport origin)
        {
            List<Airport> alabamaFlights = new List<Airport>();

            // A new AirportsList for every call. The single airports list it returns feeds both
            // the same-state query and the neighbour query.
            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            // The query is deferred: origin.STATE is compared while the foreach runs, not on this
            // line. Because the foreach finishes before query is reassigned, the reassignment does
            // not change this pass.
            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                // An airport is kept only if both its ICAO and its NAME differ from the origin's,
                // so an entry that shares just the name or just the ICAO is dropped as well.
                // Contains uses Airport's Equals, which is reference equality unless Airport
                // overrides it, so it skips only repeats that Equals treats as the same.
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !alabamaFlights.Contains(a))
                {
                    alabamaFlights.Add(a);
                }
            }

            // Nine neighbouring codes. AL is not one of them, so AL airports can enter the result
            // only through the STATE match above.
            query = from s in airports where s.STATECODE == UnitedStates.FL || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.TN
                        || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.LA select s;

            // Over the sorted candidates count takes the values 1, 2, 0, 1, 2, 0 and so on. It
            // starts at 1, goes up after each candidate and drops to 0 on reaching 3, so it never
            // holds 3 when it is compared.
            int count = 1;
            int rand;
            // Sorting by NAME fixes which candidate each random value is matched against. Without
            // the sort, the picks would depend on the order of the list that GetAirportList
            // returns.
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Next(0, 3) returns 0, 1 or 2 with equal chance, because its upper bound is
                // exclusive.
                rand = rnd.Next(0, 3);
                // rand is spread evenly over the same three values that count cycles through, so
                // every candidate has a one-in-three chance whatever its position. Example: sorted
                // candidates A, B, C, D meet count 1, 2, 0, 1, so A is added only if rand is 1, B
                // only if 2, C only if 0 and D only if 1. With 12 candidates about 4 are added on
                // average, but any number from 0 to 12 can be.
                if (count == rand)
                {
                    // Unlike the first pass, these adds are not checked with Contains or against
                    // the origin's ICAO and NAME.
                    alabamaFlights.Add(a);
                }
                count++;
                // The reset comes after the increment, so 3 turns into 0 before the next
                // comparison and the cycle stays at length three.
                if (count == 3)
                {
                    count = 0;
                }
            }

            // The list may hold only same-state airports, or be empty if neither pass added
            // anything.
            return alabamaFlights;
        }

        /// <summary>
        /// Same two-pass shape as the Alabama builder, but the candidate set is only WA and OR.
        /// With so few codes the sampling pass can easily add nothing: with five candidate
        /// airports, the chance that none is picked is (2/3)^5, about 13 percent.
        /// </summary>
        public List<Airport> GetAlaskaFlights(Airport origin)
        {
            List<Airport> alaskaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !alaskaFlights.Contains(a))
                {
                    alaskaFlights.Add(a);
                }
            }

            // Two codes. AK is not among them, so AK airports come only from the STATE match.
            query = from s in airports where s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.OR select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                rand = rnd.Next(0, 3);
                // Example with three candidates and draws 1, 0, 0: the first meets count 1 and is
                // added, the second meets count 2 and is skipped, the third meets count 0 and is
                // added.
                if (count == rand)
                {
                    alaskaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return alaskaFlights;
        }

        /// <summary>
        /// Unlike the sampling builders, after the same-state pass this one appends every airport
        /// coded GU, HI, MH, FM, PW or MP with no random choice. For a fixed airport list the
        /// result is therefore the same on every call, and rnd is never used.
        /// </summary>
        public List<Airport> GetAmericanSamoaFlights(Airport origin)
        {
            List<Airport> samoaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !samoaFlights.Contains(a))
                {
                    samoaFlights.Add(a);
                }
            }

            // Six island codes. AS is not one of them, so AS airports come only from the STATE
            // match.
            query = from s in airports where s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.MH || s.STATECODE == UnitedStates.FM || s.STATECODE == UnitedStates.PW || s.STATECODE == UnitedStates.MP
                    select s;

            // Sorting by STATECODE groups the appended airports by code. OrderBy is stable, so
            // airports with the same code keep the order GetAirportList gave them.
            var q = query.OrderBy(a => a.STATECODE);

            foreach (var a in q)
            {
                // No Contains check and no origin filter here; every airport with a listed code is
                // appended, so the list is at least as long as the number of such airports.
                samoaFlights.Add(a);
            }

            return samoaFlights;
        }


        /// <summary>
        /// Same-state airports, then every airport of eight western and south-western codes (CA,
        /// NV, UT, CO, OR, ID, WY, TX), each kept with a one-in-three chance, in NAME order.
        /// </summary>
        public List<Airport> GetArizonaFlights(Airport origin)
        {
            List<Airport> arizonaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !arizonaFlights.Contains(a))
                {
                    arizonaFlights.Add(a);
                }
            }

            query = from s in airports where s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.OR ||
                    s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.TX
                select s;

            // With 24 sorted candidates, count goes through its 1, 2, 0 cycle eight times and
            // about 8 airports are expected to be added.
            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each candidate uses exactly one value from rnd whether or not it is added, so
                // this loop advances the shared generator by the full candidate count.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    arizonaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return arizonaFlights;
        }

        /// <summary>
        /// Same two-pass shape. The sampling pass covers thirteen Midwest and southern codes, so
        /// the appended part is usually larger than for small sets such as Alaska's two codes.
        /// </summary>
        public List<Airport> GetArkansasFlights(Airport origin)
        {
            List<Airport> arkansasFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !arkansasFlights.Contains(a))
                {
                    arkansasFlights.Add(a);
                }
            }

            // Thirteen codes, including TX and LA. AR is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL ||
                    s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.TN
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.MS
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.OK
                    || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.LA
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                rand = rnd.Next(0, 3);
                // With 39 candidates, 13 are expected to be added, give or take about 3 (the
                // standard deviation of 39 one-in-three trials is about 2.9).
                if (count == rand)
                {
                    arkansasFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return arkansasFlights;
        }

        /// <summary>
        /// Same-state airports followed by a one-in-three sample of nine western codes: OR, WA, ID,
        /// NV, UT, AZ, NM, CO, WY.
        /// </summary>
        public List<Airport> GetCaliforniaFlights(Airport origin)
        {
            List<Airport> californiaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !californiaFlights.Contains(a))
                {
                    californiaFlights.Add(a);
                }
            }

            // CA is absent, so CA airports enter only through the STATE match. WA and OR both
            // appear, so Pacific-coast airports can be drawn.
            query = from s in airports
                    where s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.ID
                    || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.AZ
                    || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.WY
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // The draw for one candidate never looks at earlier results, so two neighbouring
                // candidates can both be added. Example: counts 1 and 2 with draws 1 and 2 add
                // both.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    californiaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return californiaFlights;
        }

        /// <summary>
        /// Samples sixteen surrounding codes, the largest set among the western builders here. On
        /// average one in three of their airports is placed after the same-state part.
        /// </summary>
        public List<Airport> GetColoradoFlights(Airport origin)
        {
            List<Airport> coloradoFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !coloradoFlights.Contains(a))
                {
                    coloradoFlights.Add(a);
                }
            }

            // Sixteen codes, from CA in the west to MO and IA in the east. CO is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.AR
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.IA
                    || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.ID
                    || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.CA
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                rand = rnd.Next(0, 3);
                // Example: if the sixteen codes hold 300 airports, about 100 are expected to be
                // appended, in NAME order.
                if (count == rand)
                {
                    coloradoFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return coloradoFlights;
        }

        /// <summary>
        /// Same-state airports plus a one-in-three sample of fourteen north-eastern and
        /// mid-Atlantic codes, DC included.
        /// </summary>
        public List<Airport> GetConnecticutFlights(Airport origin)
        {
            List<Airport> connecticutFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !connecticutFlights.Contains(a))
                {
                    connecticutFlights.Add(a);
                }
            }

            // DC is in this set, so airports coded DC can be drawn here even though DC also has a
            // builder of its own.
            query = from s in airports
                    where s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.DC || s.STATECODE == UnitedStates.NJ
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                rand = rnd.Next(0, 3);
                // With ten candidates and draws 1, 2, 0, 0, 0, 0, 1, 1, 1, 1, the counts are 1, 2,
                // 0, 1, 2, 0, 1, 2, 0, 1, so the first three and the seventh and tenth are added.
                if (count == rand)
                {
                    connecticutFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return connecticutFlights;
        }
         
        /// <summary>
        /// Same shape as the Connecticut builder, but over seventeen codes: the Connecticut set
        /// with CT in place of DE, plus NC, SC and KY.
        /// </summary>
        public List<Airport> GetDelewareFlights(Airport origin)
        {

            List<Airport> delewareFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !delewareFlights.Contains(a))
                {
                    delewareFlights.Add(a);
                }
            }

            // Seventeen codes. DE is absent, so DE airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.DC || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.NJ
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // One rnd value per candidate, so a call with many candidates moves the shared
                // sequence far ahead for the next caller.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    delewareFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return delewareFlights;
        }

        /// <summary>
        /// Uses the same seventeen codes as the Deleware builder, with DE in place of DC.
        /// </summary>
        public List<Airport> GetDCFlights(Airport origin)
        {

            List<Airport> dcFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !dcFlights.Contains(a))
                {
                    dcFlights.Add(a);
                }
            }

            // DC is absent, so DC airports can appear only through the STATE match, and only if
            // their STATE equals the origin's.
            query = from s in airports
                    where s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.NJ
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                rand = rnd.Next(0, 3);
                // Example with three candidates and draws 2, 2, 0: the first meets count 1 and is
                // skipped, the second meets count 2 and is added, the third meets count 0 and is
                // added.
                if (count == rand)
                {
                    dcFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return dcFlights;
        }

        /// <summary>
        /// Works like the American Samoa builder: same-state airports, then every airport of six
        /// island codes appended in STATECODE order with no random choice, so rnd is never used.
        /// </summary>
        public List<Airport> GetMicronesiaFlights(Airport origin)
        {
            List<Airport> micronesiaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !micronesiaFlights.Contains(a))
                {
                    micronesiaFlights.Add(a);
                }
            }

            // The other island codes. FM itself is not in the set, so the origin's own territory
            // contributes only through the STATE match above.
            query = from s in airports
                    where s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.MH || s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.PW
                    || s.STATECODE == UnitedStates.MP
                    select s;

            // Stable sort by code, so within each code the airports keep the order GetAirportList
            // returned.
            var q = query.OrderBy(a => a.STATECODE);

            foreach (var a in q)
            {
                // Every matching airport is added, so for a fixed airport list the length of the
                // result can be predicted and does not change between calls.
                micronesiaFlights.Add(a);
            }

            return micronesiaFlights;
        }

        /// <summary>
        /// Same-state airports plus a one-in-three sample from ten southern codes. Two of them, PR
        /// and VI, are island codes; no other state-code builder here includes either one.
        /// </summary>
        public List<Airport> GetFloridaFlights(Airport origin)
        {
            List<Airport> floridaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !floridaFlights.Contains(a))
                {
                    floridaFlights.Add(a);
                }
            }

            // Ten codes. FL is absent, but PR and VI are present, so Caribbean airports can follow
            // the mainland picks in NAME order.
            query = from s in airports
                    where s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.AR
                    || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.PR || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.VI
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each candidate's chance is one in three, so with two PR airports the chance that
                // at least one is picked is 1 - (2/3)^2, about 56 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    floridaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return floridaFlights;
        }

        /// <summary>
        /// Samples seventeen candidate codes across the South, the Midwest and the mid-Atlantic,
        /// each airport with a one-in-three chance, after the same-state part.
        /// </summary>
        public List<Airport> GetGeorgiaFlights(Airport origin)
        {
            List<Airport> georgiaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !georgiaFlights.Contains(a))
                {
                    georgiaFlights.Add(a);
                }
            }

            // Seventeen codes. GA is absent; MD and DE are the northernmost.
            query = from s in airports where s.STATECODE == UnitedStates.FL || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.VA ||
                    s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.MS
                    || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IN
                    || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.DE
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // If two candidates share a NAME, OrderBy keeps them in list order, so which one
                // meets which count value is still fixed by the airport list.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    georgiaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return georgiaFlights;
        }

        /// <summary>
        /// Same as the American Samoa and Micronesia builders except for the code list: after the
        /// same-state part, every airport coded HI, AS, MH, FM, PW or MP is appended in STATECODE
        /// order, without using rnd.
        /// </summary>
        public List<Airport> GetGuamFlights(Airport origin)
        {
            List<Airport> guamFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !guamFlights.Contains(a))
                {
                    guamFlights.Add(a);
                }
            }

            // GU is absent, so GU airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.MH || s.STATECODE == UnitedStates.FM || s.STATECODE == UnitedStates.PW
                    || s.STATECODE == UnitedStates.MP
                    select s;

            var q = query.OrderBy(a => a.STATECODE);

            foreach (var a in q)
            {
                // Appended without Contains, so the result is as long as the same-state count plus
                // the number of airports with these six codes.
                guamFlights.Add(a);
            }

            return guamFlights;
        }

        /// <summary>
        /// Uses both styles: a one-in-three sample of OR, WA, CA and AK airports in NAME order,
        /// then every airport of six Pacific island codes in STATECODE order. In the result the
        /// sampled mainland airports come before the island block.
        /// </summary>
        public List<Airport> GetHawaiiFlights(Airport origin)
        {
            List<Airport> hawaiiFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !hawaiiFlights.Contains(a))
                {
                    hawaiiFlights.Add(a);
                }
            }

            // Four mainland codes. HI is absent from both this set and the island set below.
            query = from s in airports
                    where s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.AK
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // These draws advance rnd before the island block is built; the island block uses
                // no random values, so it is the same whatever these draws turn out to be.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    hawaiiFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            // A second GetAirportList call on the same AirportsList replaces airports before the
            // island query, so that query runs over whatever the second call returns.
            airports = airportList.GetAirportList();
            query = from s in airports
                    where s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.MH || s.STATECODE == UnitedStates.FM || s.STATECODE == UnitedStates.PW
                    || s.STATECODE == UnitedStates.MP
                    select s;

            // No sampling here: all island airports are appended, so the result always holds at
            // least as many entries as these six codes have airports.
            var islands = query.OrderBy(a => a.STATECODE);

            foreach (var a in islands)
            {
                hawaiiFlights.Add(a);
            }

            return hawaiiFlights;
        }

        /// <summary>
        /// Same-state airports plus a one-in-three sample of thirteen western and northern-plains
        /// codes.
        /// </summary>
        public List<Airport> GetIdahoFlights(Airport origin)
        {
            List<Airport> idahoFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !idahoFlights.Contains(a))
                {
                    idahoFlights.Add(a);
                }
            }

            // Thirteen codes, including ND and SD. ID is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.ND
                    || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.UT
                    || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NM
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 13 codes holding 39 airports, about 13 are expected to be added, and any
                // number from 0 to 39 is possible.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    idahoFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return idahoFlights;
        }

        /// <summary>
        /// Samples twenty-one codes from the Midwest, the South and the Appalachians. The set is
        /// the same as Indiana's except that it holds IN where Indiana's holds IL.
        /// </summary>
        public List<Airport> GetIllinoisFlights(Airport origin)
        {
            List<Airport> illinoisFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !illinoisFlights.Contains(a))
                {
                    illinoisFlights.Add(a);
                }
            }

            // Twenty-one codes. IL is absent, so IL airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.NE 
                    || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.AR 
                    || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.IN 
                    || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.VA 
                    || s.STATECODE == UnitedStates.WV
                    select s;
           
            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With a set this large, the chance of adding nothing shrinks fast: with 30
                // candidates it is (2/3)^30, well under one in a thousand.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    illinoisFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return illinoisFlights;
        }

        /// <summary>
        /// Mirrors the Illinois builder: the same twenty-one codes, with IL in place of IN. An IL
        /// origin can therefore draw Indiana airports, and an IN origin Illinois ones.
        /// </summary>
        public List<Airport> GetIndianaFlights(Airport origin)
        {
            List<Airport> indianaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !indianaFlights.Contains(a))
                {
                    indianaFlights.Add(a);
                }
            }

            // Twenty-one codes. IN is absent.
            query = from s in airports where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.NE
                    || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.AR
                    || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.IL
                    || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.WV
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // One rnd value per candidate, picked in NAME order, so candidate k in the sorted
                // list meets count value k modulo 3 when k counts from 1.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    indianaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return indianaFlights;
        }

        /// <summary>
        /// Samples fifteen codes around the origin, each airport with a one-in-three chance, after
        /// the same-state part. The set is Missouri's with MO in place of IA.
        /// </summary>
        public List<Airport> GetIowaFlights(Airport origin)
        {
            List<Airport> iowaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !iowaFlights.Contains(a))
                {
                    iowaFlights.Add(a);
                }
            }

            // Fifteen codes. IA is absent; MO and CO are included.
            query = from s in airports where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.ND
                    || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.MO 
                    || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.IN 
                    || s.STATECODE == UnitedStates.OH
                    select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 45 candidates, about 15 are expected, so a typical Iowa result holds the
                // same-state airports plus roughly 15 more.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    iowaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return iowaFlights;
        }

        /// <summary>
        /// Samples twenty-two codes, among the largest sets here, reaching from LA and AL to ND and
        /// AZ.
        /// </summary>
        public List<Airport> GetKansasFlights(Airport origin)
        {
            List<Airport> kansasFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !kansasFlights.Contains(a))
                {
                    kansasFlights.Add(a);
                }
            }

            // Twenty-two codes. KS is absent.
            query = from s in airports where s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MS 
                || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.IL
                || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.MN 
                || s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NM 
                || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.UT
                select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with four candidates and draws 0, 2, 1, 1: the counts are 1, 2, 0, 1, so
                // only the second and the fourth are added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    kansasFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return kansasFlights;
        }

        /// <summary>
        /// Samples twenty-three candidate codes, the second-largest set in the class after
        /// Tennessee's twenty-four.
        /// </summary>
        public List<Airport> GetKentuckyFlights(Airport origin)
        {
            List<Airport> kentuckyFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !kentuckyFlights.Contains(a))
                {
                    kentuckyFlights.Add(a);
                }
            }

            // Twenty-three codes, from WI and MI to LA and GA. KY is absent.
            query = from s in airports where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL
                || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.AR
                || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.GA 
                || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.MD 
                || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA
                select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // About a third of a large pool is added, so results for KY origins tend to be
                // long; a caller that shows them all gets a long list.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    kentuckyFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return kentuckyFlights;
        }

        /// <summary>
        /// Samples twenty-two codes, reaching from NM and CO east to the Carolinas and FL.
        /// </summary>
        public List<Airport> GetLouisianaFlights(Airport origin)
        {
            List<Airport> louisianaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !louisianaFlights.Contains(a))
                {
                    louisianaFlights.Add(a);
                }
            }

            // Twenty-two codes. LA is absent; FL and TX are both present.
            query = from s in airports where s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.KS 
                || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.IL 
                || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.FL 
                || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA || 
                s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                select s;

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with six candidates and draws 1, 1, 1, 1, 1, 1: the counts are 1, 2, 0,
                // 1, 2, 0, so only the first and the fourth are added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    louisianaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return louisianaFlights;
        }

        /// <summary>
        /// Samples ten codes from New England and the mid-Atlantic. The set is identical to New
        /// Hampshire's except that it lists NH where that builder lists ME.
        /// </summary>
        public List<Airport> GetMaineFlights(Airport origin)
        {
            List<Airport> maineFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !maineFlights.Contains(a))
                {
                    maineFlights.Add(a);
                }
            }

            // Ten codes. ME is absent; MD is the southernmost.
            query = from s in airports where s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.CT 
                || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD
                select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With ten codes but possibly few airports each, the expected addition is a third
                // of whatever those codes hold: 18 airports give about 6.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    maineFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return maineFlights;
        }

        /// <summary>
        /// Unlike the American Samoa, Micronesia and Guam builders, this one samples the other
        /// island codes with a one-in-three chance instead of appending them all, and sorts by NAME
        /// instead of STATECODE.
        /// </summary>
        public List<Airport> GetMarshallIslandsFlights(Airport origin)
        {
            List<Airport> marshallIslandsFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !marshallIslandsFlights.Contains(a))
                {
                    marshallIslandsFlights.Add(a);
                }
            }

            // Six island codes. MH is absent, so MH airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.FM || s.STATECODE == UnitedStates.PW
                    || s.STATECODE == UnitedStates.MP
                    select s;


            int count = 1;
            int rand;
            // Ordering by NAME mixes the island codes together, so the appended airports are not
            // grouped by code.
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With six HI airports among the candidates, the expected number of them picked is
                // two, and the chance that none is picked is (2/3)^6, about 9 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    marshallIslandsFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return marshallIslandsFlights;
        }

        /// <summary>
        /// Samples twenty codes along the east coast and into the Ohio valley, each airport with a
        /// one-in-three chance.
        /// </summary>
        public List<Airport> GetMarylandFlights(Airport origin)
        {
            List<Airport> marylandFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !marylandFlights.Contains(a))
                {
                    marylandFlights.Add(a);
                }
            }

            // Twenty codes, MI included. MD is absent.
            query = from s in airports where s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.VT || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI
                    || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE 
                    || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.TN 
                    || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.GA
                    select s;

         
            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // One rnd value per candidate whatever the result, so the amount this call moves
                // the shared generator depends only on the candidate count.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    marylandFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return marylandFlights;
        }

        /// <summary>
        /// Samples fifteen codes: the Connecticut set with CT in place of MA, plus NC.
        /// </summary>
        public List<Airport> GetMassachusettsFlights(Airport origin)
        {
            List<Airport> massachusettsFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !massachusettsFlights.Contains(a))
                {
                    massachusettsFlights.Add(a);
                }
            }

            // Fifteen codes, DC included. MA is absent.
            query = from s in airports where s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA 
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.DC || s.STATECODE == UnitedStates.NJ
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with five candidates and draws 0, 0, 0, 0, 0: the counts are 1, 2, 0, 1,
                // 2, so only the third is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    massachusettsFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return massachusettsFlights;
        }

        /// <summary>
        /// Samples thirteen codes from the Great Lakes, the Ohio valley and the mid-Atlantic.
        /// </summary>
        public List<Airport> GetMichiganFlights(Airport origin)
        {
            List<Airport> michiganFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !michiganFlights.Contains(a))
                {
                    michiganFlights.Add(a);
                }
            }

            // Thirteen codes. MI is absent; NY and VA are the easternmost.
            query = from s in airports where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IL
                    || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.NY 
                    || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.VA
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 26 candidates, about 9 are expected to be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    michiganFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return michiganFlights;
        }

        /// <summary>
        /// Samples fifteen codes across the northern plains and the Midwest.
        /// </summary>
        public List<Airport> GetMinnesotaFlights(Airport origin)
        {
            List<Airport> minnesotaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !minnesotaFlights.Contains(a))
                {
                    minnesotaFlights.Add(a);
                }
            }

            // Fifteen codes, from MT and CO east to OH and KY. MN is absent.
            query = from s in airports where s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.CO
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.WI 
                    || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.KY
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each candidate's chance is one in three, so for any two named airports the
                // chance that both appear is one in nine.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    minnesotaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return minnesotaFlights;
        }

        /// <summary>
        /// Samples twenty codes from the South, the Midwest and the mid-Atlantic.
        /// </summary>
        public List<Airport> GetMississippiFlights(Airport origin)
        {
            List<Airport> mississippiFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !mississippiFlights.Contains(a))
                {
                    mississippiFlights.Add(a);
                }
            }

            // Twenty codes. MS is absent; TX and FL are both present.
            query = from s in airports where s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.FL || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.OH 
                    || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.KS
                    || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MO
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with three candidates and draws 1, 2, 0: every count matches, so all
                // three are added; this happens with chance 1/27.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    mississippiFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return mississippiFlights;
        }

        /// <summary>
        /// Samples fifteen codes. The set is Iowa's with IA in place of MO, so the Iowa and
        /// Missouri builders can each draw the other's airports.
        /// </summary>
        public List<Airport> GetMissouriFlights(Airport origin)
        {
            List<Airport> missouriFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !missouriFlights.Contains(a))
                {
                    missouriFlights.Add(a);
                }
            }

            // Fifteen codes. MO is absent.
            query = from s in airports where s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD
                    || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.OK 
                    || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.OH
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // The sample differs from call to call on the same instance because rnd continues
                // from where the previous call stopped.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    missouriFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return missouriFlights;
        }

        /// <summary>
        /// Samples fourteen western and plains codes.
        /// </summary>
        public List<Airport> GetMontanaFlights(Airport origin)
        {
            List<Airport> montanaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !montanaFlights.Contains(a))
                {
                    montanaFlights.Add(a);
                }
            }

            // Fourteen codes, from WA and CA east to MN and IA. MT is absent.
            query = from s in airports where s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.NV
                    || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD 
                    || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.KS
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 28 candidates, the expected count added is 28 / 3, about 9.3.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    montanaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return montanaFlights;
        }

        /// <summary>
        /// Samples seventeen codes from the plains, the mountain west and the Midwest.
        /// </summary>
        public List<Airport> GetNebraskaFlights(Airport origin)
        {
            List<Airport> nebraskaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !nebraskaFlights.Contains(a))
                {
                    nebraskaFlights.Add(a);
                }
            }

            // Seventeen codes. NE is absent; TX and ND are both present.
            query = from s in airports where s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.ID
                    || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.OK 
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IA 
                    || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.MN 
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with four candidates and draws 2, 2, 2, 2: the counts are 1, 2, 0, 1, so
                // only the second is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    nebraskaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return nebraskaFlights;
        }

        /// <summary>
        /// Samples ten western codes.
        /// </summary>
        public List<Airport> GetNevadaFlights(Airport origin)
        {
            List<Airport> nevadaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !nevadaFlights.Contains(a))
                {
                    nevadaFlights.Add(a);
                }
            }

            // Ten codes, from WA down to NM. NV is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.CO
                    || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.WA 
                    
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 20 candidates, about 7 are expected, and the chance of none is (2/3)^20,
                // roughly 0.03 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    nevadaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return nevadaFlights;
        }

        /// <summary>
        /// Samples ten codes. The set is Maine's with ME in place of NH.
        /// </summary>
        public List<Airport> GetNewHampshireFlights(Airport origin)
        {

            List<Airport> newHampshireFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !newHampshireFlights.Contains(a))
                {
                    newHampshireFlights.Add(a);
                }
            }

            // Ten codes. NH is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.VT || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.CT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD 
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // One value per candidate, compared against the count cycle that starts at 1 on
                // every call.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    newHampshireFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return newHampshireFlights;

        }

        /// <summary>
        /// Same-state airports plus a one-in-three draw from twenty-one eastern, southern and
        /// Midwest codes.
        /// </summary>
        public List<Airport> GetNewJerseyFlights(Airport origin)
        {
            List<Airport> newJerseyFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !newJerseyFlights.Contains(a))
                {
                    newJerseyFlights.Add(a);
                }
            }

            // Candidate codes for NJ. NJ itself is not in the set.
            query = from s in airports
                    where s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.CT
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD
                    || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.OH
                    || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.KY
                    || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.GA
                    select s;


            int count = 1;
            int rand;
            // Twenty-one codes. With 63 candidate airports, about 21 are expected to be appended,
            // in NAME order.
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with two candidates and draws 1, 1: the first meets count 1 and is
                // added, the second meets count 2 and is skipped.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    newJerseyFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return newJerseyFlights;
        }

        /// <summary>
        /// Samples eleven south-western, mountain and plains codes.
        /// </summary>
        public List<Airport> GetNewMexicoFlights(Airport origin)
        {

            List<Airport> newMexicoFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !newMexicoFlights.Contains(a))
                {
                    newMexicoFlights.Add(a);
                }
            }

            // Eleven codes. NM is absent; NE is the northernmost plains code.
            query = from s in airports
                    where s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.CO
                    || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.KS
                    || s.STATECODE == UnitedStates.NE 
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 33 candidates about 11 are expected to be added, the same one-third ratio
                // as every sampling builder.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    newMexicoFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return newMexicoFlights;
        }

        /// <summary>
        /// Samples seventeen codes. The set is DC's with NY replaced by MI, so DC airports are not
        /// among the candidates.
        /// </summary>
        public List<Airport> GetNewYorkFlights(Airport origin)
        {
            List<Airport> newYorkFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !newYorkFlights.Contains(a))
                {
                    newYorkFlights.Add(a);
                }
            }

            // Seventeen codes. NY is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT
                    || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA 
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC 
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.NJ
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with six candidates and draws 0, 1, 2, 0, 1, 2: against counts 1, 2, 0,
                // 1, 2, 0 nothing matches, so none of them is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    newYorkFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return newYorkFlights;
        }

        /// <summary>
        /// Samples nineteen codes. The set is South Carolina's with SC in place of NC, and
        /// Virginia's with VA in place of NC.
        /// </summary>
        public List<Airport> GetNorthCarolinaFlights(Airport origin)
        {
            List<Airport> northCarolinaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !northCarolinaFlights.Contains(a))
                {
                    northCarolinaFlights.Add(a);
                }
            }

            // Nineteen codes. NC is absent; FL and AR are both present.
            query = from s in airports
                    where s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.MO 
                    || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.KY 
                    || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.FL
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 57 candidates, about 19 are expected to be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    northCarolinaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return northCarolinaFlights;
        }

        /// <summary>
        /// Samples fourteen codes. The set is South Dakota's with SD in place of ND.
        /// </summary>
        public List<Airport> GetNorthDakotaFlights(Airport origin)
        {
            List<Airport> northDakotaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !northDakotaFlights.Contains(a))
                {
                    northDakotaFlights.Add(a);
                }
            }

            // Fourteen codes. ND is absent; OK is the southernmost.
            query = from s in airports
                    where s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MO
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.WY
                    || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.UT
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each candidate's chance is one in three; for a code with three airports, the
                // expected number drawn from it is one.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    northDakotaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return northDakotaFlights;
        }

        /// <summary>
        /// Samples six island codes with a one-in-three chance, sorted by NAME, like the Marshall
        /// Islands and Palau builders.
        /// </summary>
        public List<Airport> GetMarianaFlights(Airport origin)
        {
            List<Airport> marianaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !marianaFlights.Contains(a))
                {
                    marianaFlights.Add(a);
                }
            }

            // Six codes. MP is absent, so MP airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.FM || s.STATECODE == UnitedStates.PW
                    || s.STATECODE == UnitedStates.MH
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With few island airports, empty samples are common: with four candidates,
                // nothing is added about 20 percent of the time ((2/3)^4).
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    marianaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return marianaFlights;
        }

        /// <summary>
        /// Samples twenty-two codes. The set is West Virginia's with WV in place of OH.
        /// </summary>
        public List<Airport> GetOhioFlights(Airport origin)
        {
            List<Airport> ohioFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !ohioFlights.Contains(a))
                {
                    ohioFlights.Add(a);
                }
            }

            // Twenty-two codes. OH is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MO 
                    || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IN 
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.TN
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with three candidates and draws 1, 2, 1: the counts are 1, 2, 0, so the
                // first two are added and the third is skipped.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    ohioFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return ohioFlights;
        }

        /// <summary>
        /// Samples nineteen codes from the plains, the South and the Midwest.
        /// </summary>
        public List<Airport> GetOklahomaFlights(Airport origin)
        {
            List<Airport> oklahomaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !oklahomaFlights.Contains(a))
                {
                    oklahomaFlights.Add(a);
                }
            }

            // Nineteen codes, AZ and IN included. OK is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.AZ 
                    || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.LA 
                    || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.KY
                    || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IN
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 38 candidates, about 12.7 are expected to be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    oklahomaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return oklahomaFlights;
        }

        /// <summary>
        /// Samples seven western codes, one of the smaller sets.
        /// </summary>
        public List<Airport> GetOregonFlights(Airport origin)
        {
            List<Airport> oregonFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !oregonFlights.Contains(a))
                {
                    oregonFlights.Add(a);
                }
            }

            // Seven codes. OR is absent; AK is not included.
            query = from s in airports where s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.MT 
            || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.NV
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 14 candidates, nothing is added with chance (2/3)^14, about 0.3 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    oregonFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return oregonFlights;
        }

        /// <summary>
        /// Same-state airports plus a one-in-three draw over the other island codes, ordered by
        /// NAME.
        /// </summary>
        public List<Airport> GetPalauFlights(Airport origin)
        {
            // A new list on every call. Same-state airports come first, then the sampled island
            // airports in NAME order.
            List<Airport> palauFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !palauFlights.Contains(a))
                {
                    palauFlights.Add(a);
                }
            }

            // Candidate codes for PW. PW itself is not in the set.
            query = from s in airports where s.STATECODE == UnitedStates.HI || s.STATECODE == UnitedStates.AS || s.STATECODE == UnitedStates.MH || s.STATECODE == UnitedStates.FM 
                || s.STATECODE == UnitedStates.GU || s.STATECODE == UnitedStates.MP
                select s;

            int count = 1;
            int rand;
            // Sorting by NAME mixes the six island codes instead of grouping them, unlike the
            // builders that append every island airport.
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each island airport appears with a one-in-three chance on each call, whatever
                // happens to the others.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    palauFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return palauFlights;
        }

        /// <summary>
        /// Samples twenty-one codes from New England down to AL and GA.
        /// </summary>
        public List<Airport> GetPennsylvaniaFlights(Airport origin)
        {
            List<Airport> pennsylvaniaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !pennsylvaniaFlights.Contains(a))
                {
                    pennsylvaniaFlights.Add(a);
                }
            }

            // Twenty-one codes, MI included. PA is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI
                    || s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD   
                    || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.IN 
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.NC 
                    || s.STATECODE == UnitedStates.SC
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with four candidates and draws 1, 0, 0, 1: the counts are 1, 2, 0, 1, so
                // the first, third and fourth are added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    pennsylvaniaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return pennsylvaniaFlights;
        }

        /// <summary>
        /// Samples only FL and VI, so the result is mostly same-state airports plus a third of the
        /// FL and VI airports.
        /// </summary>
        public List<Airport> GetPuertoRicoFlights(Airport origin)
        {
            List<Airport> puertoRicoFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !puertoRicoFlights.Contains(a))
                {
                    puertoRicoFlights.Add(a);
                }
            }

            // Two codes. PR is absent, so PR airports come only from the STATE match.
            query = from s in airports
                    where s.STATECODE == UnitedStates.FL || s.STATECODE == UnitedStates.VI
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 30 FL and VI candidates, about 10 are expected, spread across both codes in
                // NAME order.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    puertoRicoFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return puertoRicoFlights;
        }

        /// <summary>
        /// Samples thirteen north-eastern and mid-Atlantic codes.
        /// </summary>
        public List<Airport> GetRhodeIslandFlights(Airport origin)
        {
            List<Airport> rhodeIslandFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !rhodeIslandFlights.Contains(a))
                {
                    rhodeIslandFlights.Add(a);
                }
            }

            // Thirteen codes. RI is absent; DC is not included.
            query = from s in airports
                    where s.STATECODE == UnitedStates.CT || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.VT   
                    || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA 
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.NJ
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with three candidates and draws 0, 0, 0: the counts are 1, 2, 0, so only
                // the third is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    rhodeIslandFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return rhodeIslandFlights;
        }

        /// <summary>
        /// Samples nineteen codes. The set is North Carolina's with NC in place of SC.
        /// </summary>
        public List<Airport> GetSouthCarolinaFlights(Airport origin)
        {
            List<Airport> southCarolinaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !southCarolinaFlights.Contains(a))
                {
                    southCarolinaFlights.Add(a);
                }
            }

            // Nineteen codes. SC is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.VA
                    || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.MO
                    || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.KY
                    || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.FL
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 19 codes averaging three airports each, about 19 airports are expected to
                // be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    southCarolinaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return southCarolinaFlights;
        }

        /// <summary>
        /// Samples fourteen codes. The set is North Dakota's with ND in place of SD.
        /// </summary>
        public List<Airport> GetSouthDakotaFlights(Airport origin)
        {
            List<Airport> southDakotaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !southDakotaFlights.Contains(a))
                {
                    southDakotaFlights.Add(a);
                }
            }

            // Fourteen codes. SD is absent.
            query = from s in airports where s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MO
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.WY
                    || s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.UT
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with two candidates and draws 2, 2: the first meets count 1 and is
                // skipped, the second meets count 2 and is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    southDakotaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return southDakotaFlights;
        }

        /// <summary>
        /// Samples twenty-four codes, the largest set in the class.
        /// </summary>
        public List<Airport> GetTennesseeFlights(Airport origin)
        {
            List<Airport> TennesseeFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !TennesseeFlights.Contains(a))
                {
                    TennesseeFlights.Add(a);
                }
            }

            // Twenty-four codes, from FL and TX to PA and NJ. TN is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.FL || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.MD
                    || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN      
                    || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.OK 
                    || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.AR
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 72 candidates, about 24 are expected to be added, with a standard deviation
                // of 4.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    TennesseeFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return TennesseeFlights;
        }

        /// <summary>
        /// Samples twelve south-western, plains and southern codes.
        /// </summary>
        public List<Airport> GetTexasFlights(Airport origin)
        {
            List<Airport> texasFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !texasFlights.Contains(a))
                {
                    texasFlights.Add(a);
                }
            }

            // Twelve codes. TX is absent; the set reaches only MS in the east.
            query = from s in airports where s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.WY 
                || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.LA 
                || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AR
                select s;
            

            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with five candidates and draws 1, 2, 0, 2, 2: the counts are 1, 2, 0, 1,
                // 2, so the first, second, third and fifth are added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    texasFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return texasFlights;
        }

        /// <summary>
        /// Samples sixteen western and plains codes.
        /// </summary>
        public List<Airport> GetUtahFlights(Airport origin)
        {
            List<Airport> utahFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !utahFlights.Contains(a))
                {
                    utahFlights.Add(a);
                }
            }

            // Sixteen codes, from WA and CA east to ND and OK. UT is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.NV
                    || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.TX || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.OK 
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.MT 
                    || s.STATECODE == UnitedStates.ND
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 48 candidates, 16 are expected to be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    utahFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return utahFlights;
        }

        /// <summary>
        /// Samples thirteen north-eastern and mid-Atlantic codes, plus OH.
        /// </summary>
        public List<Airport> GetVermontFlights(Airport origin)
        {
            List<Airport> vermontFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !vermontFlights.Contains(a))
                {
                    vermontFlights.Add(a);
                }
            }

            // Thirteen codes. VT is absent; DC is not included.
            query = from s in airports where s.STATECODE == UnitedStates.ME || s.STATECODE == UnitedStates.NH || s.STATECODE == UnitedStates.MA || s.STATECODE == UnitedStates.RI || s.STATECODE == UnitedStates.CT
                || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD 
                || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.VA
                select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Each candidate uses one rnd value, so a VT call advances the shared generator by
                // the number of airports with these thirteen codes.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    vermontFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return vermontFlights;
        }

        /// <summary>
        /// Samples only PR and FL. The set is the Puerto Rico builder's with PR in place of VI.
        /// </summary>
        public List<Airport> GetVirginIslandsFlights(Airport origin)
        {
            List<Airport> virginIslandsFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !virginIslandsFlights.Contains(a))
                {
                    virginIslandsFlights.Add(a);
                }
            }

            // Two codes. VI is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.PR || s.STATECODE == UnitedStates.FL
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With only three PR airports and no FL airports, nothing would be added with
                // chance (2/3)^3, about 30 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    virginIslandsFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return virginIslandsFlights;
        }

        /// <summary>
        /// Samples nineteen codes. The set is North Carolina's with NC in place of VA.
        /// </summary>
        public List<Airport> GetVirginiaFlights(Airport origin)
        {
            List<Airport> virginiaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !virginiaFlights.Contains(a))
                {
                    virginiaFlights.Add(a);
                }
            }

            // Nineteen codes. VA is absent.
            query = from s in airports where s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.NC 
                    || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.IN || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.MO 
                    || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.LA || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.KY 
                    || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.SC || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.FL
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with four candidates and draws 2, 0, 0, 2: the counts are 1, 2, 0, 1, so
                // only the third is added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    virginiaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return virginiaFlights;
        }

        /// <summary>
        /// Samples fourteen western and plains codes. Apart from Hawaii's, this is the only set
        /// here that includes AK.
        /// </summary>
        public List<Airport> GetWashingtonFlights(Airport origin)
        {
            List<Airport> washingtonFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !washingtonFlights.Contains(a))
                {
                    washingtonFlights.Add(a);
                }
            }

            // Fourteen codes. WA is absent; AK is present.
            query = from s in airports where s.STATECODE == UnitedStates.AK || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.CA || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.MT 
                    || s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.WY || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.CO 
                    || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.NV
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 28 candidates, about 9 are expected to be added, AK airports among them
                // with the same one-in-three chance.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    washingtonFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return washingtonFlights;
        }

        /// <summary>
        /// Samples twenty-two codes. The set is Ohio's with OH in place of WV.
        /// </summary>
        public List<Airport> GetWestVirginiaFlights(Airport origin)
        {
            List<Airport> WestVirginiaFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !WestVirginiaFlights.Contains(a))
                {
                    WestVirginiaFlights.Add(a);
                }
            }

            // Twenty-two codes. WV is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.MI || s.STATECODE == UnitedStates.NY || s.STATECODE == UnitedStates.NJ || s.STATECODE == UnitedStates.PA || s.STATECODE == UnitedStates.DE
                    || s.STATECODE == UnitedStates.MD || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.VA || s.STATECODE == UnitedStates.NC || s.STATECODE == UnitedStates.SC
                    || s.STATECODE == UnitedStates.GA || s.STATECODE == UnitedStates.AL || s.STATECODE == UnitedStates.MS || s.STATECODE == UnitedStates.AR || s.STATECODE == UnitedStates.MO
                    || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.WI || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.IN 
                    || s.STATECODE == UnitedStates.KY || s.STATECODE == UnitedStates.TN
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with three candidates and draws 0, 2, 0: the counts are 1, 2, 0, so the
                // second and third are added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    WestVirginiaFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return WestVirginiaFlights;
        }

        /// <summary>
        /// Samples thirteen Midwest, plains and Appalachian codes.
        /// </summary>
        public List<Airport> GetWisconsinFlights(Airport origin)
        {
            List<Airport> wisconsinFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !wisconsinFlights.Contains(a))
                {
                    wisconsinFlights.Add(a);
                }
            }

            // Thirteen codes. WI is absent; WV and TN are the southernmost and easternmost.
            query = from s in airports where s.STATECODE == UnitedStates.ND || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.MN || s.STATECODE == UnitedStates.NE
                    || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.MO || s.STATECODE == UnitedStates.IA || s.STATECODE == UnitedStates.IL || s.STATECODE == UnitedStates.KY 
                    || s.STATECODE == UnitedStates.TN || s.STATECODE == UnitedStates.WV || s.STATECODE == UnitedStates.OH || s.STATECODE == UnitedStates.MI 
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // With 39 candidates, about 13 are expected to be added.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    wisconsinFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return wisconsinFlights;
        }

        /// <summary>
        /// Samples sixteen western and plains codes.
        /// </summary>
        public List<Airport> GetWyomingFlights(Airport origin)
        {
            List<Airport> wyomingFlights = new List<Airport>();

            AirportsList airportList = new AirportsList();
            List<Airport> airports = airportList.GetAirportList();

            var query = airports.Where(s => s.STATE == origin.STATE);

            foreach (var a in query)
            {
                if (a.ICAO != origin.ICAO && a.NAME != origin.NAME && !wyomingFlights.Contains(a))
                {
                    wyomingFlights.Add(a);
                }
            }

            // Sixteen codes, from WA and CA east to KS and OK. WY is absent.
            query = from s in airports
                    where s.STATECODE == UnitedStates.MT || s.STATECODE == UnitedStates.ID || s.STATECODE == UnitedStates.WA || s.STATECODE == UnitedStates.OR || s.STATECODE == UnitedStates.CA  
                    || s.STATECODE == UnitedStates.NV || s.STATECODE == UnitedStates.UT || s.STATECODE == UnitedStates.AZ || s.STATECODE == UnitedStates.CO || s.STATECODE == UnitedStates.NM || s.STATECODE == UnitedStates.ND 
                    || s.STATECODE == UnitedStates.SD || s.STATECODE == UnitedStates.NE || s.STATECODE == UnitedStates.KS || s.STATECODE == UnitedStates.OK || s.STATECODE == UnitedStates.TX 
                    select s;


            int count = 1;
            int rand;
            var q = query.OrderBy(a => a.NAME);
            foreach (var a in q)
            {
                rand = 0;
                // Example with six candidates and draws 1, 2, 0, 1, 2, 0: every count matches, so
                // all six are added; this happens with chance (1/3)^6, about 0.14 percent.
                rand = rnd.Next(0, 3);
                if (count == rand)
                {
                    wyomingFlights.Add(a);
                }
                count++;
                if (count == 3)
                {
                    count = 0;
                }
            }

            return wyomingFlights;
        }
    }


}
