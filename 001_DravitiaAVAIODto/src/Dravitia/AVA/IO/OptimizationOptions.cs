using Dravitia.AVA.IO.Dto.v1;

namespace Dravitia.AVA.IO
{
    /// <summary>
    /// Options for reducing the size of exported long texts.
    /// </summary>
    public class OptimizationOptions
    {
        /// <summary>
        /// Removes all the plain text long text elements. If the plain text
        /// long text element is included in an HTML element, it's also removed
        /// </summary>
        public bool RemovePlainTextLongTexts { get; set; }
        /// <summary>
        /// Removes all the HTML long texts
        /// </summary>
        public bool RemoveHtmlLongTexts { get; set; }
    }
}
