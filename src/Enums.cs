/*
 * Defines the enum types the planner uses for countries, regional divisions and flight plan
 * columns; the loader turns XML text into Countries and UnitedStates values by member name, so the
 * spelling here must match the file exactly.
 */
namespace FlightSimPlanner
{
    public enum Canada
    {
        none,
        Alberta,
        BritishColumbia,
        Labrador,
        Manitoba,
        Newfoundland,
        NorthWestTerritories,
        Nunavut,
        Ontario,
        Quebec,
        Saskatchewan,
        Yukon
    }

    public enum Countries
    {
        /// <summary>
        /// none is the first member and so has the value 0, which is both the default for an unset
        /// field and the loader's fallback for text that does not parse.
        /// </summary>
        none,
        US,
        Canada,
        Mexico,
        UK,
        Austria,
        Belgium,
        CzechRepublic,
        Denmark,
        Egypt,
        Finland,
        France,
        Georgia,
        Greece,
        Greenland,
        Hungary,
        Iceland,
        Ireland,
        Italy,
        Luxembourg,
        Netherlands,
        Norway,
        Poland,
        Portugal,
        Romania,
        Russia,
        Spain,
        Sweden,
        Switzerland,
        Turkey,
        Ukraine
    }

    public enum FlightPlanColumns
    {
        DestinationICAO,
        DestinationState,
        DestinationCity,
        DestinationName
    }

    public enum UnitedKingdom
    {
        none,
        England,
        NorthernIreland,
        Scotland,
        Wales,
    }

    public enum UnitedStates
    {
        /// <summary>
        /// Numeric values follow this declaration order, not alphabetical order, so a numeric state
        /// text in the XML resolves by its position here.
        /// </summary>
        none,
        AL,
        AK,
        AS,
        AZ,
        AR,
        CA,
        CO,
        CT,
        DE,
        DC,
        FM,
        FL,
        GA,
        GU,
        HI,
        ID,
        IL,
        IN,
        IA,
        KS,
        KY,
        LA,
        ME,
        MH,
        MD,
        MA,
        MI,
        MN,
        MS,
        MO,
        MT,
        NE,
        NV,
        NH,
        NJ,
        NM,
        NY,
        NC,
        ND,
        MP,
        OH,
        OK,
        OR,
        PW,
        PA,
        PR,
        RI,
        SC,
        SD,
        TN,
        TX,
        UT,
        VT,
        VI,
        VA,
        WA,
        WV,
        WI,
        WY
    }

}
