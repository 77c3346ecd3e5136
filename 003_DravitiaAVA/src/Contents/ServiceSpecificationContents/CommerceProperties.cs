/*
 * Bundles the trade identifiers of an item, such as article, EAN/GTIN, ILN and catalogue numbers,
 * plus an optional price basis, as bindable properties set through SetProperty.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class CommerceProperties : BindableBase
    {
        private string _articleNumber;
        public string ArticleNumber
        {
            get => _articleNumber;

            set => SetProperty(ref _articleNumber, value);
        }

        private string _eanGtinArticleNumber;
        public string EanGtinArticleNumber
        {
            get => _eanGtinArticleNumber;

            set => SetProperty(ref _eanGtinArticleNumber, value);
        }

        private string _ilnArticleNumber;
        public string IlnArticleNumber
        {
            get => _ilnArticleNumber;

            set => SetProperty(ref _ilnArticleNumber, value);
        }

        private string _catalogueNumber;
        public string CatalogueNumber
        {
            get => _catalogueNumber;

            set => SetProperty(ref _catalogueNumber, value);
        }

        private string _catalogueArticleNumber;
        public string CatalogueArticleNumber
        {
            get => _catalogueArticleNumber;

            set => SetProperty(ref _catalogueArticleNumber, value);
        }

        /// <summary>
        /// Nullable, so an unset price basis stays distinguishable from zero; null is carried over
        /// unchanged by Copy.
        /// </summary>
        private decimal? _priceBasis;
        public decimal? PriceBasis
        {
            get => _priceBasis;

            set => SetProperty(ref _priceBasis, value);
        }

        private string _subPositionIdentifier;
        public string SubPositionIdentifier
        {
            get => _subPositionIdentifier;

            set => SetProperty(ref _subPositionIdentifier, value);
        }

        private string _customerBaseItemNumber;
        public string CustomerBaseItemNumber
        {
            get => _customerBaseItemNumber;

            set => SetProperty(ref _customerBaseItemNumber, value);
        }

        /// <summary>
        /// Copies every property one by one; all are strings or a nullable decimal, which are
        /// immutable, so the new instance shares no mutable state with this one and edits to either
        /// stay separate. A property added to the class must also be added here or it is lost on
        /// copy.
        /// </summary>
        public CommerceProperties Copy()
        {
            return new CommerceProperties
            {
                ArticleNumber = ArticleNumber,
                CatalogueArticleNumber = CatalogueArticleNumber,
                CatalogueNumber = CatalogueNumber,
                EanGtinArticleNumber = EanGtinArticleNumber,
                IlnArticleNumber = IlnArticleNumber,
                PriceBasis = PriceBasis,
                SubPositionIdentifier = SubPositionIdentifier,
                CustomerBaseItemNumber = CustomerBaseItemNumber
            };
        }
    }
}
