namespace Dravitia.GAEB.GAEB90.LineClasses
{
    /// <summary>
    /// The record types (first two characters of each 80-character line) of a GAEB 90 file
    /// </summary>
    public static class LineTypeDefinitions
    {
        /// <summary>Start of a contract rule text</summary>
        public const string LineType_T0 = "T0";

        /// <summary>Contract rule text line</summary>
        public const string LineType_T1 = "T1";

        /// <summary>End of a contract rule text</summary>
        public const string LineType_T9 = "T9";

        /// <summary>Start of file: exchange phase, identifiers, item number mask</summary>
        public const string LineType_00 = "00";

        /// <summary>Service specification information</summary>
        public const string LineType_01 = "01";

        /// <summary>Project label</summary>
        public const string LineType_02 = "02";

        /// <summary>Buyer label</summary>
        public const string LineType_03 = "03";

        /// <summary>Bidder label</summary>
        public const string LineType_04 = "04";

        /// <summary>Price component names</summary>
        public const string LineType_06 = "06";

        /// <summary>Origin: cost centre, site, date</summary>
        public const string LineType_07 = "07";

        /// <summary>Currency</summary>
        public const string LineType_08 = "08";

        /// <summary>Batch header</summary>
        public const string LineType_10 = "10";

        /// <summary>Open subpart (service specification group)</summary>
        public const string LineType_11 = "11";

        /// <summary>Subtitle of the current group</summary>
        public const string LineType_12 = "12";

        /// <summary>Open remark (note text)</summary>
        public const string LineType_20 = "20";

        /// <summary>Position, running item</summary>
        public const string LineType_21 = "21";

        /// <summary>Position number continued: assumed prices</summary>
        public const string LineType_22 = "22";

        /// <summary>Position: offered prices</summary>
        public const string LineType_23 = "23";

        /// <summary>Position part item continued (sub description)</summary>
        public const string LineType_24 = "24";

        /// <summary>Short text</summary>
        public const string LineType_25 = "25";

        /// <summary>Long text</summary>
        public const string LineType_26 = "26";

        /// <summary>Quantity assignment</summary>
        public const string LineType_27 = "27";

        /// <summary>Execution description reference</summary>
        public const string LineType_28 = "28";

        /// <summary>External reference: price components</summary>
        public const string LineType_30 = "30";

        /// <summary>Close subsection</summary>
        public const string LineType_31 = "31";

        /// <summary>End of subsection with sums</summary>
        public const string LineType_32 = "32";

        /// <summary>End of batch with sums</summary>
        public const string LineType_33 = "33";

        /// <summary>Header of batch group</summary>
        public const string LineType_34 = "34";

        /// <summary>Call to batch (batch numbers of a batch group)</summary>
        public const string LineType_35 = "35";

        /// <summary>Execution description header</summary>
        public const string LineType_41 = "41";

        /// <summary>Execution description block: name and text system</summary>
        public const string LineType_42 = "42";

        /// <summary>Labour cost change of an element</summary>
        public const string LineType_45 = "45";

        /// <summary>Label of the decisive wages</summary>
        public const string LineType_46 = "46";

        /// <summary>Labour cost change of the whole service specification</summary>
        public const string LineType_47 = "47";

        /// <summary>End of file with sums</summary>
        public const string LineType_99 = "99";
    }
}
