/*
 * Lists the category codes for a Bauf record; the DatanormEnumType attribute marks the whole enum,
 * and each member past Unknown carries an EnumMapping string. The numbers run from 1 to 14, while
 * the strings run from "11" to "23" and then "90", so casting a member to int does not give its
 * string.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum BaufCategory
    {
        /// <summary>
        /// Unknown has no mapping string; it is the member flagged EnumDefault.
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "11")]
        GrobGlasiert = 1,
        [EnumMapping(Value = "12")]
        GrobUnglasiert = 2,
        [EnumMapping(Value = "13")]
        Steingut = 3,
        [EnumMapping(Value = "14")]
        SteinzeugGlasiert = 4,
        [EnumMapping(Value = "15")]
        SteinzeugUnglasiert = 5,
        [EnumMapping(Value = "16")]
        FeinsteinzeugMatt = 6,
        [EnumMapping(Value = "17")]
        FeinsteinzeugHalbpoliert = 7,
        [EnumMapping(Value = "18")]
        FeinsteinzeugPoliert = 8,
        [EnumMapping(Value = "19")]
        Naturstein = 9,
        [EnumMapping(Value = "20")]
        CottoGlasiert = 10,
        [EnumMapping(Value = "21")]
        CottoUnglasiert = 11,
        [EnumMapping(Value = "22")]
        Mosiak = 12,
        [EnumMapping(Value = "23")]
        Spiegelfliesen = 13,
        [EnumMapping(Value = "90")]
        Individuell = 14,
    }
}
