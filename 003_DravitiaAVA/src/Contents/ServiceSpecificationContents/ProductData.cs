/*
 * Describes a product by its vendor party, a list of articles, a short text and a long text. The
 * long text lives in an HtmlTextComposer, which holds it in both plain and HTML form. The
 * constructor subscribes to the composer, so changes to its PlainText and HtmlText surface as
 * LongText and HtmlLongText change notifications of this object. Copy duplicates the vendor, the
 * texts and the articles into a new instance.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Data about products such as their vendor and articles
    /// </summary>
    public class ProductData : IdElement, ITextElement
    {
        public ObservableCollection<ArticleData> Articles { get; } = new ObservableCollection<ArticleData>();

        public ProductData()
        {
            // Field initializers run before the constructor body, so _htmlLongTextComposer is
            // already set when this handler is attached.
            _htmlLongTextComposer.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(_htmlLongTextComposer.PlainText):
                        OnPropertyChanged(nameof(LongText));
                        break;
                    case nameof(_htmlLongTextComposer.HtmlText):
                        OnPropertyChanged(nameof(HtmlLongText));
                        break;
                }
            };
        }


        /// <summary>
        /// <see cref="PartyInformation"/> about the vendor/provider of the product
        /// </summary>
        private PartyInformation _vendor;
        public PartyInformation Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                SetProperty(ref _vendor, value);
            }
        }

        private string _shortText;
        public string ShortText
        {
            get
            {
                return _shortText;
            }
            set
            {
                SetProperty(ref _shortText, value);
            }
        }

        private readonly Dravitia.AVA.Internal.HtmlTextComposer _htmlLongTextComposer = 
            new Dravitia.AVA.Internal.HtmlTextComposer
            (false, true)
            ;
        /// <summary>
        /// LongText and HtmlLongText keep no field of their own. Both read from and write to the
        /// same composer instance.
        /// </summary>
        public string LongText
        {
            get
            {
                return _htmlLongTextComposer.PlainText;
            }
            set
            {
                _htmlLongTextComposer.PlainText = value;
            }
        }
        public string HtmlLongText
        {
            get
            {
                return _htmlLongTextComposer.HtmlText;
            }
            set
            {
                _htmlLongTextComposer.HtmlText = value;
            }
        }

        /// <summary>
        /// Copies a <see cref="ProductData"/> instance with all its properties and articles
        /// </summary>
        public ProductData Copy(bool keepId)
        {
            // LongText is assigned before HtmlLongText, so the HTML form is the last text written
            // into the new composer. Articles are added after construction because the Articles
            // property has no setter.
            var newProduct = new ProductData
            {
                Vendor = Vendor?.Copy(keepId),
                LongText = LongText,
                HtmlLongText = HtmlLongText,
                ShortText = ShortText
            };
            foreach (var article in Articles.Select(a => a.Copy(keepId)))
            {
                newProduct.Articles.Add(article);
            }
            // The Id is only overwritten when keepId is true. Otherwise the new instance keeps the
            // Id it was created with.
            if (keepId)
            {
                newProduct.Id = Id;
            }
            return newProduct;
        }
    }
}
