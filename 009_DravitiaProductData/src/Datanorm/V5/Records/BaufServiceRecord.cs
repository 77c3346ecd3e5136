/*
 * Models a service record whose Indicator is the constant BAUF at position 2, followed by an
 * article number and per-article data at positions 3 through 25. That data covers dimensions,
 * packaging counts, amount and weight, catalogue references and classification enums. Every
 * string, integer, decimal and bool field raises its own ShouldSerialize flag when assigned, while
 * the enum fields carry no flag and default to 0. The article number links the record to an
 * article by value only; nothing here checks it against an ArticleRecord.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class BaufServiceRecord : ServiceRecord
    {
        /// <summary>
        /// Overrides the base Indicator with a fixed literal and has no setter, so every instance
        /// reports the same value.
        /// </summary>
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "BAUF";

        /// <summary>
        /// Fifteen characters, the same width as ArticleRecord.ArticleNumber, so an article number
        /// that fits there fits here.
        /// </summary>
        [DatanormStringValue(Order = 3, MaxLength = 15)]
        public string ArticleNumber
        {
            get => _articleNumber;
            set
            {
                _articleNumber = value;
                ShouldSerializeArticleNumber = true;
            }
        }

        public bool ShouldSerializeArticleNumber { get; set; }
        private string _articleNumber;

        /// <summary>
        /// Length, Width and Thickness each allow five digits, so 0 to 99999.
        /// </summary>
        [DatanormIntegerValue(Order = 4, MaxLength = 5)]
        public int Length
        {
            get => _length;
            set
            {
                _length = value;
                ShouldSerializeLength = true;
            }
        }

        /// <summary>
        /// Raised by the Length setter alone; Width and Thickness keep their own flags, so setting
        /// one dimension leaves the others unmarked.
        /// </summary>
        public bool ShouldSerializeLength { get; set; }
        private int _length;


        [DatanormIntegerValue(Order = 5, MaxLength = 5)]
        public int Width
        {
            get => _Width;
            set
            {
                _Width = value;
                ShouldSerializeWidth = true;
            }
        }

        public bool ShouldSerializeWidth { get; set; }
        private int _Width;

        [DatanormIntegerValue(Order = 6, MaxLength = 5)]
        public int Thickness
        {
            get => _Thickness;
            set
            {
                _Thickness = value;
                ShouldSerializeThickness = true;
            }
        }

        public bool ShouldSerializeThickness { get; set; }
        private int _Thickness;


        [DatanormEnumValue(Order = 7)]
        public BaufCollation BaufCollation { get; set; }

        [DatanormEnumValue(Order = 8)]
        public BaufPressurGroup BaufPressurGroup { get; set; }

        /// <summary>
        /// Written as J for true and N for false; since _isFrostproof starts false, this flag is
        /// what separates an explicit N from a field never set.
        /// </summary>
        [DatanormBoolValue(Order = 9, TrueValue = "J", FalseValue = "N")]
        public bool IsFrostproof
        {
            get => _isFrostproof;
            set
            {
                _isFrostproof = value;
                ShouldSerializeIsFrostproof = true;
            }
        }

        public bool ShouldSerializeIsFrostproof { get; set; }
        private bool _isFrostproof;


        [DatanormEnumValue(Order = 10)]
        public BaufDispensingUnit BaufDispensingUnit { get; set; }

        /// <summary>
        /// Four integer and two fractional digits: 1250.5 fits, while 12500 needs a fifth integer
        /// digit.
        /// </summary>
        [DatanormDecimalValue(Order = 11, DigitsBeforeComma = 4, DigitsAfterComma = 2)]
        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                ShouldSerializeAmount = true;
            }
        }

        public bool ShouldSerializeAmount { get; set; }
        private decimal _amount;

        /// <summary>
        /// Weight shares Amount's layout, so its ceiling is likewise 9999.99.
        /// </summary>
        [DatanormDecimalValue(Order = 12, DigitsBeforeComma = 4, DigitsAfterComma = 2)]
        public decimal Weight
        {
            get => _Weight;
            set
            {
                _Weight = value;
                ShouldSerializeWeight = true;
            }
        }

        public bool ShouldSerializeWeight { get; set; }
        private decimal _Weight;

        /// <summary>
        /// Three digits per packet (up to 999) but five per pallet (up to 99999).
        /// </summary>
        [DatanormIntegerValue(Order = 13, MaxLength = 3)]
        public int AmountPerPacket
        {
            get => _amountPerPacket;
            set
            {
                _amountPerPacket = value;
                ShouldSerializeAmountPerPacket = true;
            }
        }

        public bool ShouldSerializeAmountPerPacket { get; set; }
        private int _amountPerPacket;

        [DatanormIntegerValue(Order = 14, MaxLength = 5)]
        public int AmountPerPallete
        {
            get => _amountPerPallete;
            set
            {
                _amountPerPallete = value;
                ShouldSerializeAmountPerPallete = true;
            }
        }

        public bool ShouldSerializeAmountPerPallete { get; set; }
        private int _amountPerPallete;

        /// <summary>
        /// Six classification enums in a row at positions 15 to 20, none with a flag.
        /// </summary>
        [DatanormEnumValue(Order = 15)]
        public BaufSlipResistance BaufSlipResistance { get; set; }

        [DatanormEnumValue(Order = 16)]
        public BaufDisplacementSpace BaufDisplacementSpace { get; set; }

        [DatanormEnumValue(Order = 17)]
        public BaufWetarea BaufWetarea { get; set; }

        [DatanormEnumValue(Order = 18)]
        public BaufRizHardness BaufRizHardness { get; set; }

        [DatanormEnumValue(Order = 19)]
        public BaufCategory BaufCategory { get; set; }

        [DatanormEnumValue(Order = 20)]
        public BaufTileType BaufTileType { get; set; }

        [DatanormStringValue(Order = 21, MaxLength = 18)]
        public string Series
        {
            get => _Series;
            set
            {
                _Series = value;
                ShouldSerializeSeries = true;
            }
        }

        public bool ShouldSerializeSeries { get; set; }
        private string _Series;

        /// <summary>
        /// Only seven characters here, against 15 for ArticleRecord.CataloguePage;
        /// PositionCataloguePage is a separate three-character field.
        /// </summary>
        [DatanormStringValue(Order = 22, MaxLength = 7)]
        public string CataloguePage
        {
            get => _CataloguePage;
            set
            {
                _CataloguePage = value;
                ShouldSerializeCataloguePage = true;
            }
        }

        public bool ShouldSerializeCataloguePage { get; set; }
        private string _CataloguePage;

        [DatanormStringValue(Order = 23, MaxLength = 3)]
        public string PositionCataloguePage
        {
            get => _PositionCataloguePage;
            set
            {
                _PositionCataloguePage = value;
                ShouldSerializePositionCataloguePage = true;
            }
        }

        public bool ShouldSerializePositionCataloguePage { get; set; }
        private string _PositionCataloguePage;

        /// <summary>
        /// AlternativeQuantityUnit (4 characters) and AlternativeQuantity (up to 9999) are
        /// independent properties; setting one leaves the other's flag unchanged.
        /// </summary>
        [DatanormStringValue(Order = 24, MaxLength = 4)]
        public string AlternativeQuantityUnit
        {
            get => _AlternativeQuantityUnit;
            set
            {
                _AlternativeQuantityUnit = value;
                ShouldSerializeAlternativeQuantityUnit = true;
            }
        }

        public bool ShouldSerializeAlternativeQuantityUnit { get; set; }
        private string _AlternativeQuantityUnit;

        [DatanormIntegerValue(Order = 25, MaxLength = 4)]
        public int AlternativeQuantity
        {
            get => _AlternativeQuantity;
            set
            {
                _AlternativeQuantity = value;
                ShouldSerializeAlternativeQuantity = true;
            }
        }

        public bool ShouldSerializeAlternativeQuantity { get; set; }
        private int _AlternativeQuantity;

    }
}
