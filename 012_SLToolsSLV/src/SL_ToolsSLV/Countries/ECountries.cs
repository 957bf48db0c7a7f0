/*
 * Assigns a fixed integer code to each country or region. The listed European states take 1
 * through 51 in one run, and a second block from 250 upward holds Brazil and broader groupings.
 */
namespace SL_ToolsSLV.Countries
{
    /// <summary>
    /// Every member has an explicit value, so stored or transmitted codes stay tied to the same
    /// country even if members are reordered. A new entry needs an unused number, not just a
    /// position in the list.
    /// </summary>
    public enum ECountries
    {
        /// <summary>
        /// europe
        /// </summary>
        Austria = 1,
        Albania = 2,
        Andorra = 3,
        Armenia = 4,
        Azerbaijan = 5,
        Belgium = 6,
        Bulgaria = 7,
        BosniaHerzegovina = 8,
        Belarus = 9,
        Switzerland = 10,
        Cyprus = 11,
        CzechRepublic = 12,
        Germany = 13,
        Denmark = 14,
        Spain = 15,
        Estonia = 16,
        France = 17,
        Finland = 18,
        Liechtenstein = 19,
        FaeroeIslands = 20,
        UnitedKingdom = 21,
        Georgia = 22,
        Greece = 23,
        Hungary = 24,
        Croatia = 25, // (Hrvatska)
        Italy = 26,
        Ireland = 27,
        Iceland = 28,
        Kazakhstan = 29,
        Luxembourg = 30,
        Lithuania = 31,
        Latvia = 32,
        Malta = 33,
        Monaco = 34,
        RepublicOfMoldova = 35,
        Macedonia = 36,
        Norway = 37,
        Netherlands = 38,
        Portugal = 39,
        Poland = 40,
        Romania = 41,
        SanMarino = 42,
        RussianFederation = 43,
        Sweden = 44,
        Slovakia = 45,
        Slovenia = 46,
        Turkmenistan = 47,
        Turkey = 48,
        Ukraine = 49,
        Vatican = 50,
        Yugoslavia = 51,

        // autres
        Brazil = 250,
        /// <summary>
        /// The block from 250 has gaps (251 and 252 are not defined), so casting an arbitrary
        /// integer to this enum can yield a value with no named member.
        /// </summary>
        EuropeanCommunity = 253,
        RestOfEurope = 254,
        RestOfTheworld = 255
    } ;
}
