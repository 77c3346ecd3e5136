/*
 * Maps the V4 cost-type code onto named cost categories. Codes "90" to "99" name fixed categories
 * such as material, labour and equipment, "0" means none, and "1" to "89" are user-defined slots.
 * Each mapped code is a plain decimal string with no leading zeros. Unknown is marked EnumDefault
 * and has no code. The declaration order sets the underlying integers, and these differ from the
 * codes, so casting a member to int does not yield its code.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Shared.Attributes;

namespace Dravitia.ProductData.Datanorm.V4.Enums
{
    /// <summary>
    /// Members are declared in an order unrelated to their codes. The fixed categories come before
    /// the user-defined slots even though their codes are higher.
    /// </summary>
    [DatanormEnumType]
    public enum CostType
    {
        /// <summary>
        /// Unknown is the first member, so it has the underlying value 0 and is default(CostType).
        /// It carries no mapping string.
        /// </summary>
        [EnumDefault]
        Unknown,
        /// <summary>
        /// None has the underlying value 1 but the code "0", which is the smallest code in the
        /// list.
        /// </summary>
        [EnumMapping(Value = "0")]
        None,
        /// <summary>
        /// Material opens the fixed categories with code "90" and has the underlying value 2.
        /// </summary>
        [EnumMapping(Value = "90")]
        Material,
        [EnumMapping(Value = "91")]
        Excipients,
        /// <summary>
        /// The three labour cost categories use the consecutive codes "92", "93" and "94".
        /// </summary>
        [EnumMapping(Value = "92")]
        LabourCostGarage,
        [EnumMapping(Value = "93")]
        LabourCostsAssembly,
        [EnumMapping(Value = "94")]
        LabourCostsGeneral,
        [EnumMapping(Value = "95")]
        EquipmentCosts,
        /// <summary>
        /// No member carries "96" or "97", so the fixed codes go from "95" straight to "98".
        /// </summary>
        [EnumMapping(Value = "98")]
        OnSite,
        /// <summary>
        /// Other has code "99", the highest in the enum, and is the last fixed category, with the
        /// underlying value 9.
        /// </summary>
        [EnumMapping(Value = "99")]
        Other,
        /// <summary>
        /// The user-defined slots start here. UserDefinedNN has the underlying value NN + 9: for
        /// example, UserDefined01 is 10.
        /// </summary>
        [EnumMapping(Value = "1")]
        UserDefined01,
        /// <summary>
        /// The member name pads the number to two digits but the code does not, so UserDefined02
        /// maps to "2", not "02".
        /// </summary>
        [EnumMapping(Value = "2")]
        UserDefined02,
        [EnumMapping(Value = "3")]
        UserDefined03,
        [EnumMapping(Value = "4")]
        UserDefined04,
        [EnumMapping(Value = "5")]
        UserDefined05,
        [EnumMapping(Value = "6")]
        UserDefined06,
        [EnumMapping(Value = "7")]
        UserDefined07,
        [EnumMapping(Value = "8")]
        UserDefined08,
        [EnumMapping(Value = "9")]
        UserDefined09,
        /// <summary>
        /// From UserDefined10 onward, the name suffix and the code share the same two digits, here
        /// "10".
        /// </summary>
        [EnumMapping(Value = "10")]
        UserDefined10,
        [EnumMapping(Value = "11")]
        UserDefined11,
        [EnumMapping(Value = "12")]
        UserDefined12,
        [EnumMapping(Value = "13")]
        UserDefined13,
        [EnumMapping(Value = "14")]
        UserDefined14,
        [EnumMapping(Value = "15")]
        UserDefined15,
        [EnumMapping(Value = "16")]
        UserDefined16,
        [EnumMapping(Value = "17")]
        UserDefined17,
        [EnumMapping(Value = "18")]
        UserDefined18,
        [EnumMapping(Value = "19")]
        UserDefined19,
        [EnumMapping(Value = "20")]
        UserDefined20,
        [EnumMapping(Value = "21")]
        UserDefined21,
        [EnumMapping(Value = "22")]
        UserDefined22,
        [EnumMapping(Value = "23")]
        UserDefined23,
        [EnumMapping(Value = "24")]
        UserDefined24,
        [EnumMapping(Value = "25")]
        UserDefined25,
        [EnumMapping(Value = "26")]
        UserDefined26,
        [EnumMapping(Value = "27")]
        UserDefined27,
        [EnumMapping(Value = "28")]
        UserDefined28,
        [EnumMapping(Value = "29")]
        UserDefined29,
        [EnumMapping(Value = "30")]
        UserDefined30,
        [EnumMapping(Value = "31")]
        UserDefined31,
        [EnumMapping(Value = "32")]
        UserDefined32,
        [EnumMapping(Value = "33")]
        UserDefined33,
        [EnumMapping(Value = "34")]
        UserDefined34,
        [EnumMapping(Value = "35")]
        UserDefined35,
        [EnumMapping(Value = "36")]
        UserDefined36,
        [EnumMapping(Value = "37")]
        UserDefined37,
        [EnumMapping(Value = "38")]
        UserDefined38,
        [EnumMapping(Value = "39")]
        UserDefined39,
        [EnumMapping(Value = "40")]
        UserDefined40,
        [EnumMapping(Value = "41")]
        UserDefined41,
        [EnumMapping(Value = "42")]
        UserDefined42,
        [EnumMapping(Value = "43")]
        UserDefined43,
        [EnumMapping(Value = "44")]
        UserDefined44,
        [EnumMapping(Value = "45")]
        UserDefined45,
        [EnumMapping(Value = "46")]
        UserDefined46,
        [EnumMapping(Value = "47")]
        UserDefined47,
        [EnumMapping(Value = "48")]
        UserDefined48,
        [EnumMapping(Value = "49")]
        UserDefined49,
        /// <summary>
        /// UserDefined50 maps to "50" but has the underlying value 59.
        /// </summary>
        [EnumMapping(Value = "50")]
        UserDefined50,
        [EnumMapping(Value = "51")]
        UserDefined51,
        [EnumMapping(Value = "52")]
        UserDefined52,
        [EnumMapping(Value = "53")]
        UserDefined53,
        [EnumMapping(Value = "54")]
        UserDefined54,
        [EnumMapping(Value = "55")]
        UserDefined55,
        [EnumMapping(Value = "56")]
        UserDefined56,
        [EnumMapping(Value = "57")]
        UserDefined57,
        [EnumMapping(Value = "58")]
        UserDefined58,
        [EnumMapping(Value = "59")]
        UserDefined59,
        [EnumMapping(Value = "60")]
        UserDefined60,
        [EnumMapping(Value = "61")]
        UserDefined61,
        [EnumMapping(Value = "62")]
        UserDefined62,
        [EnumMapping(Value = "63")]
        UserDefined63,
        [EnumMapping(Value = "64")]
        UserDefined64,
        [EnumMapping(Value = "65")]
        UserDefined65,
        [EnumMapping(Value = "66")]
        UserDefined66,
        [EnumMapping(Value = "67")]
        UserDefined67,
        [EnumMapping(Value = "68")]
        UserDefined68,
        [EnumMapping(Value = "69")]
        UserDefined69,
        [EnumMapping(Value = "70")]
        UserDefined70,
        [EnumMapping(Value = "71")]
        UserDefined71,
        [EnumMapping(Value = "72")]
        UserDefined72,
        [EnumMapping(Value = "73")]
        UserDefined73,
        [EnumMapping(Value = "74")]
        UserDefined74,
        [EnumMapping(Value = "75")]
        UserDefined75,
        [EnumMapping(Value = "76")]
        UserDefined76,
        [EnumMapping(Value = "77")]
        UserDefined77,
        [EnumMapping(Value = "78")]
        UserDefined78,
        [EnumMapping(Value = "79")]
        UserDefined79,
        [EnumMapping(Value = "80")]
        UserDefined80,
        [EnumMapping(Value = "81")]
        UserDefined81,
        [EnumMapping(Value = "82")]
        UserDefined82,
        [EnumMapping(Value = "83")]
        UserDefined83,
        [EnumMapping(Value = "84")]
        UserDefined84,
        [EnumMapping(Value = "85")]
        UserDefined85,
        [EnumMapping(Value = "86")]
        UserDefined86,
        [EnumMapping(Value = "87")]
        UserDefined87,
        [EnumMapping(Value = "88")]
        UserDefined88,
        /// <summary>
        /// UserDefined89 is the last slot, with code "89" just below the fixed range that starts at
        /// "90". Its underlying value is 98.
        /// </summary>
        [EnumMapping(Value = "89")]
        UserDefined89
    }
}
