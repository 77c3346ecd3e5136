/*
 * Holds one deserialized description as HTML long text, HTML short text and addition type, and
 * exposes plain-text versions of both texts. The short text's plain form is computed once and
 * cached, and it also decides whether the HTML short text is exposed at all.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.TextConverter.Html;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
    public class DeserializedDescription
    {
        private readonly string _htmlShortText;
        private string _shortTextAsPlainText;
        /// <summary>
        /// A separate flag is needed because null is a valid cached result, so the string alone
        /// cannot tell "not computed yet" from "computed and empty".
        /// </summary>
        private bool _hasCreatedShortTextAsPlainText;

        internal DeserializedDescription(string htmlLongText, string htmlShortText, AdditionType additionType)
        {
            HtmlLongText = htmlLongText;
            _htmlShortText = htmlShortText;
            AdditionType = additionType;
        }

        public string HtmlShortText
        {
            get
            {
                // HTML carrying the text-addition-container marker is returned unchanged. Any
                // other HTML is returned only when its plain text is not blank, so markup with no
                // visible text yields null.
                if (!(_htmlShortText?.Contains("text-addition-container") ?? false))
                {
                    return string.IsNullOrWhiteSpace(ShortTextAsPlainText) ? null : _htmlShortText;
                }
                return _htmlShortText;
            }
        }

        public string ShortTextAsPlainText
        {
            get
            {
                if (_hasCreatedShortTextAsPlainText)
                {
                    return _shortTextAsPlainText;
                }

                _shortTextAsPlainText = HtmlToText.ConvertHtmlToPlaintext(_htmlShortText, true);
                if (string.IsNullOrWhiteSpace(_shortTextAsPlainText))
                {
                    _shortTextAsPlainText = null;
                }

                _hasCreatedShortTextAsPlainText = true;

                return _shortTextAsPlainText;
            }
        }

        public string HtmlLongText { get; }

        /// <summary>
        /// Not cached: converted again on every read.
        /// </summary>
        public string LongTextAsPlainText => HtmlToText.ConvertHtmlToPlaintext(HtmlLongText, true);

        public AdditionType AdditionType { get; }
    }
}
