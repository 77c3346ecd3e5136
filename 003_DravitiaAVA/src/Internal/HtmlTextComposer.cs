/*
 * Holds one text that can be given either as plain text or as HTML, remembering which form was set
 * last and producing the other on demand. Setting one form clears the other's field and raises
 * change notifications for both. The getter of the unset form converts from the set one and caches
 * the result in its field. Plain text made from HTML can be trimmed, and when the flag asks for
 * it, assigned HTML is checked for bidder comments.
 */
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.TextConverter.Html;
using System;

namespace Dravitia.AVA.Internal
{
    internal class HtmlTextComposer : BindableBase
    {
        private readonly bool _shouldCheckForBidderComments;
        private readonly bool _shouldTrimPlainText;
        /// <summary>
        /// At most one of these two flags is true; both false means neither form has been assigned
        /// yet.
        /// </summary>
        private bool _hasSetHtmlText;
        private bool _hasSetPlainText;
        private string _htmlText;
        private string _plainText;
        private bool _hasBidderCommentInHtmlLongText;

        public HtmlTextComposer(bool shouldCheckForBidderComments, bool shouldTrimPlainText)
        {
            _shouldCheckForBidderComments = shouldCheckForBidderComments;
            _shouldTrimPlainText = shouldTrimPlainText;
        }

        public string PlainText
        {
            get
            {
                if (_hasSetPlainText)
                {
                    return _plainText;
                }
                else
                {
                    // With nothing to convert, the null, empty or whitespace HTML is returned
                    // unchanged.
                    if (string.IsNullOrWhiteSpace(_htmlText))
                    {
                        return _htmlText;
                    }
                    else
                    {
                        // Conversion runs only while the cached plain text is empty, so repeated
                        // reads reuse the first result.
                        if (string.IsNullOrWhiteSpace(_plainText))
                        {
                            _plainText = HtmlToText.ConvertHtmlToPlaintext(_htmlText, preserveLinks: true);
                            if (_shouldTrimPlainText)
                            {
                                _plainText = _plainText.Trim();
                            }
                        }
                        return _plainText;
                    }
                }
            }

            set
            {
                if (SetProperty(ref _plainText, value))
                {
                    _hasSetPlainText = true;
                    _hasSetHtmlText = false;
                    _htmlText = null;
                    OnPropertyChanged(nameof(HtmlText));

                    if (_shouldCheckForBidderComments)
                    {
                        HasBidderCommentInHtmlText = HtmlBidderCommentUtility.HasBidderComment(_htmlText);
                    }
                }
                else
                {
                    // SetProperty reported no change, for example because PlainText already held
                    // null after HTML was set. Assigning null then still switches ownership to
                    // plain text and drops the HTML, so null always clears the text.
                    if (_hasSetHtmlText && value == null)
                    {
                        _hasSetPlainText = true;
                        _hasSetHtmlText = false;
                        _htmlText = null;
                        OnPropertyChanged(nameof(HtmlText));
                        OnPropertyChanged(nameof(PlainText));
                    }
                }
            }
        }

        public string HtmlText
        {
            get
            {
                if (_hasSetHtmlText)
                {
                    return _htmlText;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(_plainText))
                    {
                        return _plainText;
                    }
                    else
                    {
                        // Same caching as for plain text: the HTML is built once from the plain
                        // text and reused until either setter clears it.
                        if (string.IsNullOrWhiteSpace(_htmlText))
                        {
                            _htmlText = TextToHtml.TransformPlaintextToHtml(_plainText);
                        }
                        return _htmlText;
                    }
                }
            }

            set
            {
                if (SetProperty(ref _htmlText, value))
                {
                    _hasSetPlainText = false;
                    _hasSetHtmlText = true;
                    _plainText = null;
                    OnPropertyChanged(nameof(PlainText));

                    if (_shouldCheckForBidderComments)
                    {
                        HasBidderCommentInHtmlText = HtmlBidderCommentUtility.HasBidderComment(_htmlText);
                    }
                }
                else
                {
                    // Mirror of the PlainText case: assigning null while plain text owns the value
                    // clears it and hands ownership to HTML.
                    if (_hasSetPlainText && value == null)
                    {
                        _hasSetPlainText = false;
                        _hasSetHtmlText = true;
                        _plainText = null;
                        OnPropertyChanged(nameof(HtmlText));
                        OnPropertyChanged(nameof(PlainText));
                    }
                }
            }
        }

        /// <summary>
        /// Only changed through SetProperty from the setters, so it stays false when bidder comment
        /// checking is off.
        /// </summary>
        public bool HasBidderCommentInHtmlText
        {
            get { return _hasBidderCommentInHtmlLongText; }
            private set { SetProperty(ref _hasBidderCommentInHtmlLongText, value); }
        }
    }
}
