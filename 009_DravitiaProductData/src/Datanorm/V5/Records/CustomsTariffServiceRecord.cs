/*
 * Models a service record tagged with the constant INST that pairs a 15-character article number
 * with a customs tariff string of up to 99 characters; each field raises its own ShouldSerialize
 * flag when set.
 */
using Dravitia.ProductData.Datanorm.Attributes;
using Dravitia.ProductData.Datanorm.V5.Enums;

namespace Dravitia.ProductData.Datanorm.V5.Records
{
    public class CustomsTariffServiceRecord : ServiceRecord
    {
        [DatanormConstantValue(Order = 2)]
        public override string Indicator => "INST";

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
        /// Held as text, so a tariff code with leading zeros keeps them.
        /// </summary>
        [DatanormStringValue(Order = 4, MaxLength = 99)]
        public string CustomsTariff
        {
            get => _CustomsTariff;
            set
            {
                _CustomsTariff = value;
                ShouldSerializeCustomsTariff = true;
            }
        }

        public bool ShouldSerializeCustomsTariff { get; set; }
        private string _CustomsTariff;

    }
}
