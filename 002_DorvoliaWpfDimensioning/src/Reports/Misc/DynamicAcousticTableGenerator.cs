/*
 * Builds an acoustic data table on a DevExpress report table. The constructor adds a dark header
 * row with a caption column, one column per octave-band frequency and a sum column. Each AddRow
 * call then appends one data row in the same column layout. Column widths come from a fixed
 * scaling array times the table width, and rowCount, shared with the base class, drives the
 * alternating row shading.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public class DynamicAcousticTableGenerator : TableGenerator
    {
        /// <summary>
        /// This defines the width of the columns
        /// relative to the width of the table.
        /// </summary>
        private static readonly float[] ColumnWidthScaling = new float[] { 0.25f, 0.08f, 0.08f, 0.08f, 0.08f,  0.08f,  0.08f,  0.08f,  0.08f,  0.08f };

        /// <summary>
        /// Cell padding shared by the header and the data cells: 4 left, 4 right, 8 top and 8
        /// bottom at 96 dpi.
        /// </summary>
        private readonly PaddingInfo padding;

        public DynamicAcousticTableGenerator(XRTable table) : base(table)
        {
            padding = new PaddingInfo(4, 4, 8, 8, 96.0F);

            // The header must be built after padding is assigned, because its cells copy that
            // padding value; the header occupies row 0.
            AddHeaderRow();
            table.BorderColor = captionBackgroundColor;
            table.BorderWidth = 0.5f;
            table.Borders = BorderSide.All;
        }

        private void AddHeaderRow()
        {
            table.BeginInit();

            var columnIndex = 0;

            // create new row
            var row = new XRTableRow();

            // The width factors sum to 0.25 plus nine times 0.08, which is 0.97 of the table; for
            // a 700-wide table the caption column is 175 and each other column is 56.
            var cell = new XRTableCell()
            {
                Font = captionFont,
                BackColor = captionBackgroundColor,
                ForeColor = captionFontColor,
                Text = Dorvolia.Glossary.Logic_Base.XDataSheet_Acoustic,
                TextAlignment = TextAlignment.MiddleLeft,
                Padding = padding,
                WidthF = ColumnWidthScaling[0] * table.WidthF,
                BorderWidth = 1.0F,
                BorderColor = System.Drawing.Color.Red,
                Borders = BorderSide.Bottom
            };
            row.Cells.Add(cell);
            columnIndex++;

            // Each frequency takes the next width factor; with one caption column and one sum
            // column, the ten-entry array allows at most eight frequencies before indexing runs
            // past its end.
            foreach (var frequency in Octave.Frequencies)
            {
                var captionCell = new XRTableCell()
                {
                    Font = captionFont,
                    BackColor = captionBackgroundColor,
                    ForeColor = captionFontColor,
                    AllowMarkupText = true,
                    Text = $"{frequency}<br />Hz",
                    TextAlignment = TextAlignment.MiddleRight,
                    Padding = padding,
                    WidthF = ColumnWidthScaling[columnIndex] * table.WidthF,
                    BorderWidth = 1.0F,
                    BorderColor = System.Drawing.Color.Red,
                    Borders = BorderSide.Bottom
                };
                row.Cells.Add(captionCell);

                columnIndex++;
            }

            cell = new XRTableCell()
            {
                Font = captionFont,
                BackColor = captionBackgroundColor,
                ForeColor = captionFontColor,
                Text = "Summe",
                TextAlignment = TextAlignment.MiddleRight,
                Padding = padding,
                WidthF = ColumnWidthScaling[columnIndex] * table.WidthF,
                BorderWidth = 1.0F,
                BorderColor = System.Drawing.Color.Red,
                Borders = BorderSide.Bottom
            };
            row.Cells.Add(cell);

            table.Rows.Add(row);

            table.EndInit();
            // Counting the header means the first data row sees rowCount 1 and takes oddColor, so
            // shading alternates starting with that row.
            rowCount++;
        }

        /// <summary>
        /// Values are laid out left to right after the caption cell, so values.Count plus two must
        /// not exceed the ten width factors; unlike header cells, data cells set no border
        /// properties of their own.
        /// </summary>
        public void AddRow(string caption, string symbol, string subText, List<double> values, double sum, string unit, bool showSmaller20 = false, bool showSum = true, bool bold = false)
        {
            table.BeginInit();

            var columnIndex = 0;

            // create new row
            var row = new XRTableRow();
            var captionCell = new XRTableCell()
            {
                AllowMarkupText = true,
                Font = captionFont,
                Text = caption + $"<br /><i>{symbol}<sub>{subText}</sub></i> [{unit}]",
                TextAlignment = TextAlignment.MiddleLeft,
                BackColor = rowCount % 2 == 0 ? evenColor : oddColor,
                Padding = padding,
                WidthF = ColumnWidthScaling[columnIndex] * table.WidthF
            };
            row.Cells.Add(captionCell);
            columnIndex++;

            foreach (var value in values)
            {
                var valueCell = new XRTableCell()
                {
                    Font = bold ? captionFont : defaultFont,
                    Text = value == 0 ? string.Empty : (value < 20 && !showSmaller20 ? "< 20" : value.ToString("n1")),
                    BackColor = rowCount % 2 == 0 ? evenColor : oddColor,
                    TextAlignment = TextAlignment.MiddleRight,
                    Padding = padding,
                    WidthF = ColumnWidthScaling[columnIndex] * table.WidthF
                };
                row.Cells.Add(valueCell);
                columnIndex++;
            }

            var sumCell = new XRTableCell()
            {
                Font = captionFont,
                Text = showSum && sum > 0d ? (sum < 20 && !showSmaller20 ? "< 20" : sum.ToString("n1")) : "",
                BackColor = rowCount % 2 == 0 ? evenColor : oddColor,
                TextAlignment = TextAlignment.MiddleRight,
                Padding = padding,
                WidthF = ColumnWidthScaling[columnIndex] * table.WidthF
            };
            row.Cells.Add(sumCell);

            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }
    }
}
