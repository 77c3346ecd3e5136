using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// A note text (record 20 with its long texts)
    /// </summary>
    public class NoteText : GAEB90_File_Element
    {
        /// <summary>
        /// Text addition by the buyer (TA)
        /// </summary>
        public bool IsBuyerText { get; set; }

        /// <summary>
        /// The text system (TEXTSYST)
        /// </summary>
        public TextSystemType TextSystemType { get; set; }

        /// <summary>
        /// The standard text number (STLNR)
        /// </summary>
        public string Stlnr { get; set; }

        /// <summary>
        /// The long texts
        /// </summary>
        public List<LongText> LongTexts { get; set; }
    }
}
