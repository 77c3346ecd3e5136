using System;

namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// A text row, i.e. a row filled with free form text
    /// </summary>
    public class TextRow : QuantityTakeoffRowBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of <see cref="TextRow"/>
        /// </summary>
        public TextRow()
        {

        }

        #endregion

        #region Public Properties

        private string _text;
        /// <summary>
        /// Returns or sets the text
        /// </summary>
        public string Text
        {
            get { return _text; }
            set
            {
                // Line breaks are removed and the text is cut to 56 characters, the width of the
                // text field in a row. A null value throws only if WithoutLinebreaks does not
                // accept null.
                _text = value.WithoutLinebreaks().WithMaxLength(56);
            }
        }

        /// <summary>
        /// The row mark. Type is <see cref="QuantityTakeoffRowMark.TextRow"/> for this row type
        /// </summary>
        public override QuantityTakeoffRowMark Mark
        {
            // The getter always reports TextRow, whatever value was passed to the setter.
            get { return QuantityTakeoffRowMark.TextRow; }
            set { base.Mark = value; }
        }

        #endregion
    }
}
