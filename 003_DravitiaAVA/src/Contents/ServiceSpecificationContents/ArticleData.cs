/*
 * Holds one article of a position: its identifiers, quantity, texts, an optional standardized
 * description and calculation, and bookkeeping values. The long text has no field of its own. It
 * lives in an HtmlTextComposer that LongText and HtmlLongText both read and write. The constructor
 * relays the composer's change events under those two property names, so listeners of the article
 * hear about text changes. Copy duplicates the article, deep-copies its nested objects and keeps
 * the Id only on request.
 */
using System;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Internal;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// An article of a position's <see cref="ProductData"/>: its number, name, quantity and texts.
    /// </summary>
    public class ArticleData : IdElement, ITextElement
    {
        /// <summary>
        /// Owned by this article alone. LongText and HtmlLongText both go through this one
        /// composer, so setting either one changes what the composer then holds.
        /// </summary>
        private readonly HtmlTextComposer _htmlLongTextComposer = new HtmlTextComposer(false, true);

        public ArticleData()
        {
            // Relays the composer's events under the article's own property names. A PlainText
            // change becomes LongText and an HtmlText change becomes HtmlLongText. Any other
            // property name is ignored. Without this relay, text edits would raise no change on
            // the article, because the two text properties do not call SetProperty.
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

        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private string _articleNumber;
        public string ArticleNumber
        {
            get => _articleNumber;
            set => SetProperty(ref _articleNumber, value);
        }

        private decimal _quantity;
        public decimal Quantity
        {
            get => _quantity;
            set => SetProperty(ref _quantity, value);
        }

        private string _unitTag;
        public string UnitTag
        {
            get => _unitTag;
            set => SetProperty(ref _unitTag, value);
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        private string _shortText;
        public string ShortText
        {
            get => _shortText;
            set => SetProperty(ref _shortText, value);
        }

        /// <summary>
        /// Has no backing field. It forwards to the composer, and change notification comes only
        /// from the relay set up in the constructor.
        /// </summary>
        public string LongText
        {
            get => _htmlLongTextComposer.PlainText;
            set => _htmlLongTextComposer.PlainText = value;
        }

        public string HtmlLongText
        {
            get => _htmlLongTextComposer.HtmlText;
            set => _htmlLongTextComposer.HtmlText = value;
        }

        private string _contextFreeHtmlLongText;
        /// <summary>
        /// The html long text of the article by itself, without the text of the position around it.
        /// </summary>
        public string ContextFreeHtmlLongText
        {
            get => _contextFreeHtmlLongText;
            set => SetProperty(ref _contextFreeHtmlLongText, value);
        }

        private StandardizedDescription _standardizedDescription;
        public StandardizedDescription StandardizedDescription
        {
            get => _standardizedDescription;
            set => SetProperty(ref _standardizedDescription, value);
        }

        private Calculation _calculation;
        /// <summary>
        /// The formula the article's quantity is worked out with, where one is given.
        /// </summary>
        public Calculation Calculation
        {
            get => _calculation;
            set => SetProperty(ref _calculation, value);
        }

        private string _groupTitle;
        public string GroupTitle
        {
            get => _groupTitle;
            set => SetProperty(ref _groupTitle, value);
        }

        /// <summary>
        /// Stored exactly as given. Nothing here renumbers the other articles when this value
        /// changes.
        /// </summary>
        private int _index;
        /// <summary>
        /// The article's place in the list of articles.
        /// </summary>
        public int Index
        {
            get => _index;
            set => SetProperty(ref _index, value);
        }

        private bool _isSeparatorElement;
        /// <summary>
        /// True for an entry that only separates groups of articles.
        /// </summary>
        public bool IsSeparatorElement
        {
            get => _isSeparatorElement;
            set => SetProperty(ref _isSeparatorElement, value);
        }

        private DateTime? _updatedAt;
        public DateTime? UpdatedAt
        {
            get => _updatedAt;
            set => SetProperty(ref _updatedAt, value);
        }

        private string _updatedFrom;
        public string UpdatedFrom
        {
            get => _updatedFrom;
            set => SetProperty(ref _updatedFrom, value);
        }

        private Guid? _parentReference;
        /// <summary>
        /// The id of the position the article belongs to, where one is recorded.
        /// </summary>
        public Guid? ParentReference
        {
            get => _parentReference;
            set => SetProperty(ref _parentReference, value);
        }

        /// <summary>
        /// Only HtmlLongText is assigned, so the copy's plain long text is whatever the composer
        /// produces from that html. A null StandardizedDescription or Calculation stays null
        /// through the ?. operator. Calculation receives keepId and false as its two arguments.
        /// UpdatedAt, UpdatedFrom and ParentReference are not carried over, so they are null on the
        /// copy.
        /// </summary>
        public ArticleData Copy(bool keepId)
        {
            var copy = new ArticleData
            {
                Name = Name,
                ArticleNumber = ArticleNumber,
                Quantity = Quantity,
                UnitTag = UnitTag,
                Description = Description,
                ShortText = ShortText,
                HtmlLongText = HtmlLongText,
                ContextFreeHtmlLongText = ContextFreeHtmlLongText,
                StandardizedDescription = StandardizedDescription?.Copy(),
                Calculation = Calculation?.Copy(keepId, false),
                GroupTitle = GroupTitle,
                Index = Index,
                IsSeparatorElement = IsSeparatorElement
            };
            // Without keepId, the copy keeps the id it was created with, so it counts as a
            // separate element.
            if (keepId)
            {
                copy.Id = Id;
            }
            return copy;
        }
    }
}
