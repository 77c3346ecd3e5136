using Dravitia.TextConverter.Rtf;

namespace Dravitia.GAEB.GAEB2000
{
    /// <summary>
    /// The content of a [Langtext] field, which is RTF.
    /// </summary>
    public class GAEB2000LangtextRaw : GAEB2000ObjectRaw
    {
        public string RtfText { get; set; }

        /// <summary>
        /// The plain text of <see cref="RtfText"/>.
        /// </summary>
        public string Text => RtfToText.ConvertRtfToText(RtfText);

        public override string ToString()
        {
            return RtfText ?? string.Empty;
        }
    }
}
