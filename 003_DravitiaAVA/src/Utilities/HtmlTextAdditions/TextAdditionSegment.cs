using System;

namespace Dravitia.AVA.Utilities.HtmlTextAdditions
{
    /// <summary>
    /// Structured text addition held in one div with its caption, body and tail parts.
    /// </summary>
    public class TextAdditionSegment : LongTextSegment
    {
        public string Caption { get; set; }
        public string Body { get; set; }
        public string Tail { get; set; }
        public LongTextAdditionType LongTextAdditionType { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// This ID is unique in a long text only, and should not be used for identification in any other context.
        /// </summary>
        public Guid? Id { get; set; }

        public string KindIdentifier { get; set; }

        /// <summary>
        /// Kept as text because it is copied as-is into a "standard-reference-decimal" attribute.
        /// </summary>
        public string BodyDecimal { get; set; }

        public string BodyInteger { get; set; }
    }
}
