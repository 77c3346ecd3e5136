/*
 * Describes a graphic through a processing flag, a graphics number, a two-digit line number and a
 * graphic type code. It also holds a file name and extension, split into eight and three
 * characters, and a 40-character description. Every field except the processing flag records
 * through a ShouldSerialize flag whether it was assigned.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class GraphicsRecord : RecordBase
    {
        [DatanormRecordType(Order = 0)]
        public override RecordType RecordType => RecordType.GraphicsRecord;

        [DatanormEnumValue(Order = 1)]
        public ProcessingFlag ProcessingFlag { get; set; }

        private string _graphicsNumber;
        [DatanormStringValue(Order = 2, MaxLength = 15)]
        public string GraphicsNumber
        {
            get => _graphicsNumber;
            set { _graphicsNumber = value; ShouldSerializeGraphicsNumber = true; }
        }
        public bool ShouldSerializeGraphicsNumber { get; set; }

        private int _lineNumber;
        [DatanormIntegerValue(Order = 3, MaxLength = 2, IsLeftPadded = true)]
        public int LineNumber
        {
            get => _lineNumber;
            set { _lineNumber = value; ShouldSerializeLineNumber = true; }
        }
        public bool ShouldSerializeLineNumber { get; set; }

        private string _GraphicType;
        [DatanormStringValue(Order = 4, MaxLength = 2)]
        public string GraphicType
        {
            get => _GraphicType;
            set { _GraphicType = value; ShouldSerializeGraphicType = true; }
        }
        public bool ShouldSerializeGraphicType { get; set; }

        /// <summary>
        /// File name and extension are stored apart, with limits of 8 and 3 characters. A name such
        /// as "PUMP01" with the extension "JPG" uses 6 and 3 of them, and neither field holds the
        /// dot between them.
        /// </summary>
        private string _FileName;
        [DatanormStringValue(Order = 5, MaxLength = 8)]
        public string FileName
        {
            get => _FileName;
            set { _FileName = value; ShouldSerializeFileName = true; }
        }
        public bool ShouldSerializeFileName { get; set; }

        private string _FileExtension;
        [DatanormStringValue(Order = 6, MaxLength = 3)]
        public string FileExtension
        {
            get => _FileExtension;
            set { _FileExtension = value; ShouldSerializeFileExtension = true; }
        }
        public bool ShouldSerializeFileExtension { get; set; }

        private string _Description;
        [DatanormStringValue(Order = 7, MaxLength = 40)]
        public string Description
        {
            get => _Description;
            set { _Description = value; ShouldSerializeDescription = true; }
        }
        public bool ShouldSerializeDescription { get; set; }
    }
}
