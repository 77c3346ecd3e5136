/*
 * Writes caption and value pairs into a report table, one two-cell row per AddValueRow call, with
 * cell widths taken from ratios set beforehand through SetColumnRatio.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public class DynamicTableGenerator : TableGenerator
    {
        private float columnRatio1;
        private float columnRatio2;

        private readonly PaddingInfo padding;

        public DynamicTableGenerator(XRTable table) : base(table)
        {
            // Replacing the font after the base constructor leaves the table's own 8-point font in
            // place; only cells created here use size 10.
            defaultFont = new DXFont("Fieldwork  Geo Light", 10);
            padding = new PaddingInfo(1, 0, 3, 3, 96.0F);
        }

        /// <summary>
        /// Call this before adding rows: both ratios start at 0, which would give zero-width cells.
        /// </summary>
        public void SetColumnRatio(float forColumn1, float forColumn2)
        {
            columnRatio1 = forColumn1;
            columnRatio2 = forColumn2;
        }

        public void AddValueRow(string caption, object value)
        {
            table.BeginInit();

            // create new row
            var row = new XRTableRow();
            var captionCell = new XRTableCell()
            {
                Font = defaultFont,
                Padding = padding,
                AllowMarkupText = true,
                Text = caption,
                WidthF = columnRatio1 * table.WidthF
            };
            row.Cells.Add(captionCell);

            // value must not be null, since ToString is called on it directly.
            var valueCell = new XRTableCell()
            {
                Font = defaultFont,
                Padding = padding,
                Text = value.ToString(),
                TextAlignment = TextAlignment.TopLeft,
                WidthF = columnRatio2 * table.WidthF
            };
            row.Cells.Add(valueCell);

            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }
    }
}
