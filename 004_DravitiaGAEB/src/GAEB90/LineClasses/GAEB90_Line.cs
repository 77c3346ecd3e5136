namespace Dravitia.GAEB.GAEB90.LineClasses
{
    /// <summary>
    /// One 80-character record of a GAEB 90 file: two characters record type, 72 characters data,
    /// six digits line number.
    /// </summary>
    public class GAEB90_Line
    {
        /// <summary>
        /// Splits the line into its data elements; an unknown record type or a line that is not 80
        /// characters long throws an <see cref="System.ArgumentException"/>.
        /// </summary>
        public GAEB90_Line(string line)
        {
            ContentOfLine = GAEB90LineDataElement.GetElementFromLine(line);
            LineType = line.Substring(0, 2);
            LineNumber = int.TryParse(line.Substring(74, 6), out var lineNumber) ? lineNumber : 0;
            foreach (var lineDataElement in ContentOfLine)
            {
                lineDataElement.IsEmpty = string.IsNullOrWhiteSpace(lineDataElement.Content);
                if (!lineDataElement.IsEmpty)
                {
                    lineDataElement.SetNumericalLineContent();
                }
            }
        }

        /// <summary>
        /// The line number from the last six characters, 0 if there is none
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// The record type, e.g. "21" or "T1"
        /// </summary>
        public string LineType { get; set; }

        /// <summary>
        /// The data elements of the line in column order
        /// </summary>
        public GAEB90LineDataElement[] ContentOfLine { get; set; }
    }
}
