using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A service specification group (records 11, 12, 31, 32)
    /// </summary>
    public class ServiceSpecGroup : GAEB90_File_Element
    {
        /// <summary>
        /// The item number (OZ)
        /// </summary>
        public string ItemNumber { get; set; }

        /// <summary>
        /// The kind of group (LVGRART)
        /// </summary>
        public ServSepcGroupType Type { get; set; }

        /// <summary>
        /// The base/alternative marker (ZZV)
        /// </summary>
        public AlternativeDescriptor AlternativeDescriptorServSpecGroup { get; set; }

        /// <summary>
        /// The name of the hierarchy level (KENNWORT)
        /// </summary>
        public string HierarchyLevelLabel { get; set; }

        /// <summary>
        /// The label (LVGRBEZ)
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The elements of the group
        /// </summary>
        public List<GAEB90_File_Element> Elements { get; set; }

        /// <summary>
        /// The net total (SUMME)
        /// </summary>
        public decimal? TotalNetSum { get; set; }

        /// <summary>
        /// The deduction factor (AUFABFAK)
        /// </summary>
        public decimal? DeductionFactor { get; set; }

        /// <summary>
        /// The deduction sum (AUFABDM)
        /// </summary>
        public decimal? DeductionSum { get; set; }

        /// <summary>
        /// The net flat sum (PAUSCH)
        /// </summary>
        public decimal? NetFlatSum { get; set; }
    }
}
