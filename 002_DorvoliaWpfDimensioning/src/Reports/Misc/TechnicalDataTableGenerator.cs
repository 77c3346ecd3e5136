/*
 * Builds a bordered two-column table of technical values. AddCaption writes a full-width dark
 * heading row, and AddFormularValueRow writes a caption with an italic formula symbol beside its
 * value and unit. Both kinds of row advance rowCount, so value-row shading alternates across the
 * whole table, not restarting after each caption.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public class TechnicalDataTableGenerator : TableGenerator
    {
        private float columnRatio1;
        private float columnRatio2;

        private readonly PaddingInfo padding;

        public TechnicalDataTableGenerator(XRTable table) : base(table)
        {
            columnRatio1 = 0.5f;
            columnRatio2 = 0.5f;
            padding = new PaddingInfo(8, 8, 8, 8, 96.0F);

            table.BorderColor = captionBackgroundColor;
            table.BorderWidth = 0.5f;
            table.Borders = BorderSide.All;
        }

        /// <summary>
        /// A caption written at rowCount 0 makes the next value row see 1 and take oddColor;
        /// AdjustSize runs only here, after EndInit.
        /// </summary>
        public void AddCaption(string caption)
        {
            table.BeginInit();

            // create new row
            var row = new XRTableRow();
            var captionCell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = caption,
                Font = captionFont,
                BackColor = captionBackgroundColor,
                ForeColor = captionFontColor,
                TextAlignment = TextAlignment.MiddleLeft,
                Padding = padding,
                WidthF = table.WidthF,
                BorderWidth = 1.0F,
                BorderColor = System.Drawing.Color.Red,
                Borders = BorderSide.Bottom
            };
            row.Cells.Add(captionCell);            

            table.Rows.Add(row);

            table.EndInit();
            table.AdjustSize();
            rowCount++;
        }

        /// <summary>
        /// The symbol and optional subscript are appended as markup, e.g. symbol V with subtext L
        /// gives "caption &lt;i&gt;V&lt;/i&gt;&lt;sub&gt;L&lt;/sub&gt;"; a blank subtext leaves the
        /// subscript out.
        /// </summary>
        public void AddFormularValueRow(string caption, string formulaSymbol, object value, string unit, string subtext = "")
        {
            table.BeginInit();

            // create new row
            var row = new XRTableRow();
            var captionCell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = caption + (string.IsNullOrWhiteSpace(subtext) ? $" <i>{formulaSymbol}</i>" : $" <i>{formulaSymbol}</i><sub>{subtext}</sub>"),
                BackColor = rowCount % 2 == 0 ? evenColor : oddColor,
                TextAlignment = TextAlignment.MiddleLeft,
                Padding = padding,
                WidthF = columnRatio1 * table.WidthF
            };
            row.Cells.Add(captionCell);

            var valueCell = new XRTableCell()
            {
                Font = defaultFont,
                Text = value?.ToString() + " " + unit,
                BackColor = rowCount % 2 == 0 ? evenColor : oddColor,
                TextAlignment = TextAlignment.MiddleLeft,
                Padding = padding,
                WidthF = columnRatio2 * table.WidthF
            };
            row.Cells.Add(valueCell);

            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }
    }
}
