namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The text system of a description (TEXTSYST)
    /// </summary>
    public enum TextSystemType
    {
        /// <summary>Blank: free text</summary>
        None,

        /// <summary>Free text, written blank</summary>
        FreeText = None,

        /// <summary>1: standard service book (StLB)</summary>
        StLB,

        /// <summary>2: standard service catalogue (STLK)</summary>
        STLK
    }
}
