/*
 * Pairs tile shapes and pieces with the two-digit codes "11" to "42", plus "90" for Individuell.
 * Enum numbers count up from 1 in step with the codes, each number ten below its code up to
 * NineRecord (32, "42"). Unknown (0) is the EnumDefault and has no code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufTileType
    {
        [EnumDefault]
        Unknown = 0,
        /// <summary>
        /// Grundfliese opens the run with number 1 and code "11".
        /// </summary>
        [EnumMapping(Value = "11")]
        Grundfliese = 1,
        [EnumMapping(Value = "12")]
        Aussennippel = 2,
        [EnumMapping(Value = "13")]
        Borduere = 3,
        [EnumMapping(Value = "14")]
        Borduerenfliesse = 4,
        [EnumMapping(Value = "15")]
        Dekor = 5,
        [EnumMapping(Value = "16")]
        Einleger = 6,
        [EnumMapping(Value = "17")]
        Innennippel = 7,
        [EnumMapping(Value = "18")]
        Kehlsockel = 8,
        [EnumMapping(Value = "19")]
        Kopfschenkel = 9,
        [EnumMapping(Value = "20")]
        Laengsschenkel = 10,
        [EnumMapping(Value = "21")]
        Leiste = 11,
        [EnumMapping(Value = "22")]
        Roemerecke = 12,
        [EnumMapping(Value = "23")]
        Riemchen = 13,
        [EnumMapping(Value = "24")]
        Rillenlaengeschenkel = 14,
        [EnumMapping(Value = "25")]
        Roemerlaengsschenkel = 15,
        [EnumMapping(Value = "26")]
        RoemersockelLinks = 16,
        [EnumMapping(Value = "27")]
        Roemersockel = 17,
        [EnumMapping(Value = "28")]
        Roemmertruppe = 18,
        [EnumMapping(Value = "29")]
        Sockel = 19,
        [EnumMapping(Value = "30")]
        Stehsockel = 20,
        [EnumMapping(Value = "31")]
        Treppenecke = 21,
        [EnumMapping(Value = "32")]
        Treppenfliesse = 22,
        [EnumMapping(Value = "33")]
        UeberglasEckeLinks = 23,
        [EnumMapping(Value = "34")]
        UeberglasEckeRechts = 24,
        [EnumMapping(Value = "35")]
        UeberglasKopfkante = 25,
        [EnumMapping(Value = "36")]
        UeberglasLaengskante = 26,
        /// <summary>
        /// The record members run from TwoRecord at "37" to NineRecord at "42", six members in all.
        /// </summary>
        [EnumMapping(Value = "37")]
        TwoRecord = 27,
        [EnumMapping(Value = "38")]
        ThreeRecord = 28,
        [EnumMapping(Value = "39")]
        FourRecord = 29,
        [EnumMapping(Value = "40")]
        SixRecord = 30,
        [EnumMapping(Value = "41")]
        EightRecord = 31,
        [EnumMapping(Value = "42")]
        NineRecord = 32,
        /// <summary>
        /// Individuell takes the next number, 33, but its code "90" stands apart from the "11" to
        /// "42" run, so the ten-below rule holds for every member except this one and Unknown.
        /// </summary>
        [EnumMapping(Value = "90")]
        Individuell = 33,
    }
}
