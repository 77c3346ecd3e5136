/*
 * Pairs cost types with numeric codes. The named types take "0" and "90" to "99", while
 * UserDefined01 to UserDefined89 take "1" to "89"; no member has "96" or "97". Enum numbers don't
 * follow the codes: the named types come first as 1 to 9, and the user-defined ones follow as 10
 * to 98. Unknown (0) is the EnumDefault and has no code, so it is distinct from None, whose code
 * is "0".
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V5.Enums
{
    [DatanormEnumType]
    public enum CostType
    {
        /// <summary>
        /// Unknown holds the number 0 but no code; the code "0" belongs to None (number 1), so
        /// casting the code's digits to CostType would give Unknown rather than None.
        /// </summary>
        [EnumDefault]
        Unknown = 0,
        [EnumMapping(Value = "0")]
        None = 1,
        /// <summary>
        /// Material to EquipmentCosts take the consecutive codes "90" to "95" and the numbers 2 to
        /// 7.
        /// </summary>
        [EnumMapping(Value = "90")]
        Material = 2,
        [EnumMapping(Value = "91")]
        Excipients = 3,
        [EnumMapping(Value = "92")]
        LabourCostGarage = 4,
        [EnumMapping(Value = "93")]
        LabourCostsAssembly = 5,
        [EnumMapping(Value = "94")]
        LabourCostsGeneral = 6,
        [EnumMapping(Value = "95")]
        EquipmentCosts = 7,
        /// <summary>
        /// OnSite jumps to code "98" while its number stays consecutive at 8, so no single
        /// code-to-number offset holds across the named types.
        /// </summary>
        [EnumMapping(Value = "98")]
        OnSite = 8,
        /// <summary>
        /// Other, with code "99" and number 9, is the last named type; numbers from 10 up belong to
        /// the user-defined run.
        /// </summary>
        [EnumMapping(Value = "99")]
        Other = 9,
        /// <summary>
        /// UserDefined01 begins the user-defined run with code "1" and number 10. Throughout the
        /// run the number is the code plus nine; for example, UserDefined42 has code "42" and
        /// number 51.
        /// </summary>
        [EnumMapping(Value = "1")]
        UserDefined01 = 10,
        /// <summary>
        /// The names pad the index to two digits but the codes don't: UserDefined02 maps to "2",
        /// not "02".
        /// </summary>
        [EnumMapping(Value = "2")]
        UserDefined02 = 11,
        [EnumMapping(Value = "3")]
        UserDefined03 = 12,
        [EnumMapping(Value = "4")]
        UserDefined04 = 13,
        [EnumMapping(Value = "5")]
        UserDefined05 = 14,
        [EnumMapping(Value = "6")]
        UserDefined06 = 15,
        [EnumMapping(Value = "7")]
        UserDefined07 = 16,
        [EnumMapping(Value = "8")]
        UserDefined08 = 17,
        [EnumMapping(Value = "9")]
        UserDefined09 = 18,
        [EnumMapping(Value = "10")]
        UserDefined10 = 19,
        [EnumMapping(Value = "11")]
        UserDefined11 = 20,
        [EnumMapping(Value = "12")]
        UserDefined12 = 21,
        [EnumMapping(Value = "13")]
        UserDefined13 = 22,
        [EnumMapping(Value = "14")]
        UserDefined14 = 23,
        [EnumMapping(Value = "15")]
        UserDefined15 = 24,
        [EnumMapping(Value = "16")]
        UserDefined16 = 25,
        [EnumMapping(Value = "17")]
        UserDefined17 = 26,
        [EnumMapping(Value = "18")]
        UserDefined18 = 27,
        [EnumMapping(Value = "19")]
        UserDefined19 = 28,
        [EnumMapping(Value = "20")]
        UserDefined20 = 29,
        [EnumMapping(Value = "21")]
        UserDefined21 = 30,
        [EnumMapping(Value = "22")]
        UserDefined22 = 31,
        [EnumMapping(Value = "23")]
        UserDefined23 = 32,
        [EnumMapping(Value = "24")]
        UserDefined24 = 33,
        [EnumMapping(Value = "25")]
        UserDefined25 = 34,
        [EnumMapping(Value = "26")]
        UserDefined26 = 35,
        [EnumMapping(Value = "27")]
        UserDefined27 = 36,
        [EnumMapping(Value = "28")]
        UserDefined28 = 37,
        [EnumMapping(Value = "29")]
        UserDefined29 = 38,
        [EnumMapping(Value = "30")]
        UserDefined30 = 39,
        [EnumMapping(Value = "31")]
        UserDefined31 = 40,
        [EnumMapping(Value = "32")]
        UserDefined32 = 41,
        [EnumMapping(Value = "33")]
        UserDefined33 = 42,
        [EnumMapping(Value = "34")]
        UserDefined34 = 43,
        [EnumMapping(Value = "35")]
        UserDefined35 = 44,
        [EnumMapping(Value = "36")]
        UserDefined36 = 45,
        [EnumMapping(Value = "37")]
        UserDefined37 = 46,
        [EnumMapping(Value = "38")]
        UserDefined38 = 47,
        [EnumMapping(Value = "39")]
        UserDefined39 = 48,
        [EnumMapping(Value = "40")]
        UserDefined40 = 49,
        [EnumMapping(Value = "41")]
        UserDefined41 = 50,
        [EnumMapping(Value = "42")]
        UserDefined42 = 51,
        [EnumMapping(Value = "43")]
        UserDefined43 = 52,
        [EnumMapping(Value = "44")]
        UserDefined44 = 53,
        [EnumMapping(Value = "45")]
        UserDefined45 = 54,
        [EnumMapping(Value = "46")]
        UserDefined46 = 55,
        [EnumMapping(Value = "47")]
        UserDefined47 = 56,
        [EnumMapping(Value = "48")]
        UserDefined48 = 57,
        [EnumMapping(Value = "49")]
        UserDefined49 = 58,
        [EnumMapping(Value = "50")]
        UserDefined50 = 59,
        [EnumMapping(Value = "51")]
        UserDefined51 = 60,
        [EnumMapping(Value = "52")]
        UserDefined52 = 61,
        [EnumMapping(Value = "53")]
        UserDefined53 = 62,
        [EnumMapping(Value = "54")]
        UserDefined54 = 63,
        [EnumMapping(Value = "55")]
        UserDefined55 = 64,
        [EnumMapping(Value = "56")]
        UserDefined56 = 65,
        [EnumMapping(Value = "57")]
        UserDefined57 = 66,
        [EnumMapping(Value = "58")]
        UserDefined58 = 67,
        [EnumMapping(Value = "59")]
        UserDefined59 = 68,
        [EnumMapping(Value = "60")]
        UserDefined60 = 69,
        [EnumMapping(Value = "61")]
        UserDefined61 = 70,
        [EnumMapping(Value = "62")]
        UserDefined62 = 71,
        [EnumMapping(Value = "63")]
        UserDefined63 = 72,
        [EnumMapping(Value = "64")]
        UserDefined64 = 73,
        [EnumMapping(Value = "65")]
        UserDefined65 = 74,
        [EnumMapping(Value = "66")]
        UserDefined66 = 75,
        [EnumMapping(Value = "67")]
        UserDefined67 = 76,
        [EnumMapping(Value = "68")]
        UserDefined68 = 77,
        [EnumMapping(Value = "69")]
        UserDefined69 = 78,
        [EnumMapping(Value = "70")]
        UserDefined70 = 79,
        [EnumMapping(Value = "71")]
        UserDefined71 = 80,
        [EnumMapping(Value = "72")]
        UserDefined72 = 81,
        [EnumMapping(Value = "73")]
        UserDefined73 = 82,
        [EnumMapping(Value = "74")]
        UserDefined74 = 83,
        [EnumMapping(Value = "75")]
        UserDefined75 = 84,
        [EnumMapping(Value = "76")]
        UserDefined76 = 85,
        [EnumMapping(Value = "77")]
        UserDefined77 = 86,
        [EnumMapping(Value = "78")]
        UserDefined78 = 87,
        [EnumMapping(Value = "79")]
        UserDefined79 = 88,
        [EnumMapping(Value = "80")]
        UserDefined80 = 89,
        [EnumMapping(Value = "81")]
        UserDefined81 = 90,
        [EnumMapping(Value = "82")]
        UserDefined82 = 91,
        [EnumMapping(Value = "83")]
        UserDefined83 = 92,
        [EnumMapping(Value = "84")]
        UserDefined84 = 93,
        [EnumMapping(Value = "85")]
        UserDefined85 = 94,
        [EnumMapping(Value = "86")]
        UserDefined86 = 95,
        [EnumMapping(Value = "87")]
        UserDefined87 = 96,
        [EnumMapping(Value = "88")]
        UserDefined88 = 97,
        /// <summary>
        /// UserDefined89 closes the run at code "89" and number 98, the largest number in the enum;
        /// code "90" belongs to Material.
        /// </summary>
        [EnumMapping(Value = "89")]
        UserDefined89 = 98,
    }
}
