using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Internal;

namespace Dravitia.AVA.Abstracts
{
    /// <summary>
    /// Base class for <see cref="ServiceSpecificationContents.SubDescription"/> and <see cref="PriceCalculation"/>, as they both share the same properties
    /// </summary>
    public abstract class DescriptionBase : IdElement, IDescription
    {
        private AdditionType _additionType;
        private StandardizedDescription _standardizedDescription;
        private string _descriptionId;
        /// <summary>
        /// The long text composer is created with (true, false) and the short text composer with
        /// (false, true). Only the long text exposes a bidder-comment flag.
        /// </summary>
        private readonly HtmlTextComposer _htmlLongTextComposer = new HtmlTextComposer(true, false);
        private readonly HtmlTextComposer _htmlShortTextComposer = new HtmlTextComposer(false, true);

        /// <summary>
        /// Default constructor
        /// </summary>
        protected DescriptionBase()
        {
            // The composers are the only storage for the texts. Their notifications are translated
            // into this element's property names so bindings to LongText and HtmlLongText update.
            _htmlLongTextComposer.PropertyChanged += (s, e) =>
            {
                switch(e.PropertyName)
                {
                    case nameof(_htmlLongTextComposer.PlainText):
                        OnPropertyChanged(nameof(LongText));
                        break;
                    case nameof(_htmlLongTextComposer.HtmlText):
                        OnPropertyChanged(nameof(HtmlLongText));
                        break;
                    case nameof(_htmlLongTextComposer.HasBidderCommentInHtmlText):
                        OnPropertyChanged(nameof(HasBidderCommentInHtmlLongText));
                        break;
                    default:
                        break;
                }
            };
            // The short text composer has no bidder-comment case, so only plain and html changes
            // are forwarded.
            _htmlShortTextComposer.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(_htmlShortTextComposer.PlainText):
                        OnPropertyChanged(nameof(ShortText));
                        break;
                    case nameof(_htmlShortTextComposer.HtmlText):
                        OnPropertyChanged(nameof(HtmlShortText));
                        break;
                    default:
                        break;
                }
            };
        }

        /// <summary>
        /// The plain text of the short text
        /// </summary>
        public string ShortText
        {
            get => _htmlShortTextComposer.PlainText;
            // Setting the plain text goes through the composer, which raises the change
            // notifications forwarded above for the plain and html properties.
            set => _htmlShortTextComposer.PlainText = value;
        }

        /// <summary>
        /// The html text of the short text
        /// </summary>
        public string HtmlShortText
        {
            get => _htmlShortTextComposer.HtmlText;
            set => _htmlShortTextComposer.HtmlText = value;
        }

        /// <summary>
        /// Gets or sets the addition type. If not explicitly set, this will be
        /// <see cref="AdditionType.Normal"/>
        /// </summary>
        public AdditionType AdditionType
        {
            get => _additionType;
            set => SetProperty(ref _additionType, value);
        }

        /// <summary>
        /// Contains the longText of this element converted to plain text.
        /// </summary>
        public string LongText
        {
            get => _htmlLongTextComposer.PlainText;
            set => _htmlLongTextComposer.PlainText = value;
        }

        /// <summary>
        /// Gets or sets the html long text
        /// </summary>
        public string HtmlLongText
        {
            get => _htmlLongTextComposer.HtmlText;
            set => _htmlLongTextComposer.HtmlText = value;
        }

        /// <summary>
        /// Indicates if a bidder comment is included in the HtmlLongText
        /// </summary>
        public bool HasBidderCommentInHtmlLongText => _htmlLongTextComposer.HasBidderCommentInHtmlText;

        /// <summary>
        /// Arbitary contents that can be exported or converted into any format when needed or supported
        /// </summary>
        public StandardizedDescription StandardizedDescription
        {
            get => _standardizedDescription;
            set => SetProperty(ref _standardizedDescription, value);
        }

        /// <summary>
        /// Gets or sets the description id
        /// </summary>
        public string DescriptionId
        {
            get => _descriptionId;
            set => SetProperty(ref _descriptionId, value);
        }
    }
}
