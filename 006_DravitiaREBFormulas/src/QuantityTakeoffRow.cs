namespace Dravitia.REB.Formulas
{
    public class QuantityTakeoffRow : QuantityTakeoffRowBase
    {
        private string _annotation;
        private string _bvbsExplanation;

        /// <summary>
        /// The manual "Annotation" field from REB, usually 9 chars only
        /// </summary>
        public string Annotation
        {
            get { return _annotation; }
            set
            {
                // Setting the annotation also overwrites the explanation with the same text,
                // capped at 9 characters.
                _annotation = value.WithoutLinebreaks().WithMaxLength(9);
                _bvbsExplanation = _annotation;
            }
        }

        /// <summary>
        /// The BVBS style explanation that is used as a freeformatted text
        /// </summary>
        public string BvbsExplanation
        {
            get { return _bvbsExplanation; }
            set
            {
                // Sets the truncated annotation first, then restores the full untruncated text as
                // the explanation; reversing these lines would cut the explanation to 9
                // characters.
                Annotation = value;
                _bvbsExplanation = value;
            }
        }

        /// <summary>
        /// Indicates if this is a subtractive element
        /// </summary>
        public bool IsNegative { get; set; }

        /// <summary>
        /// An explicit factor on this element (also REB FC1/FC2/FC3/FC4 + corresponding number field)
        /// </summary>
        public decimal? Factor { get; set; }

        /// <summary>
        /// The actual quantity takeoff formula
        /// </summary>
        public FormulaBase Formula { get; set; }
    }
}
