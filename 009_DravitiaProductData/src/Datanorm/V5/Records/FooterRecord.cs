/*
 * Holds a record giving the total record count, up to eight characters wide, and a remark of up to
 * 60 characters, each marked as set by its setter.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class FooterRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.FooterRecord;

        /// <summary>
        /// Because TotalRecords is an int, the flag is what marks a count of 0 as deliberately
        /// given.
        /// </summary>
        private int _totalRecords;

        [DatanormIntegerValue(Order = 1, MaxLength = 8)]
        public int TotalRecords
        {
            get => _totalRecords;
            set { _totalRecords = value; ShouldSerializeTotalRecords = true; }
        }
        public bool ShouldSerializeTotalRecords { get; set; }

        private string _remark;
        [DatanormStringValue(Order = 2, MaxLength = 60)]
        public string Remark
        {
            get => _remark;
            set { _remark = value; ShouldSerializeRemark = true; }
        }
        public bool ShouldSerializeRemark { get; set; }
    }
}
