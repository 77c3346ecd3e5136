/*
 * Fills a report table with a price list. AddHeader writes one caption row, and each AddItem call
 * writes one position row holding the number, short text, quantity, single price and total price.
 * All five columns take fixed fractions of the table width. This class never reads rowCount, so
 * every row keeps the same evenColor background. Prices are printed exactly as passed in; nothing
 * is summed or checked here.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public class PositionListGenerator : TableGenerator
    {
        /// <summary>
        /// The fractions sum to 1.0; for a 700-wide table the columns are 70, 336, 70, 112 and 112
        /// wide.
        /// </summary>
        private static float[] columnRatios = new float[] { 0.1f, 0.48f, 0.1f, 0.16f, 0.16f };

        readonly PaddingInfo padding;

        public PositionListGenerator(XRTable table) : base(table)
        {
            // Both fonts are replaced after the base constructor has already given the table its
            // 8-point default font, so the 10-point fonts reach only the cells built here.
            captionFont = new DXFont("Fieldwork Geo Demibold", 10);
            defaultFont = new DXFont("Fieldwork  Geo Light", 10);
            padding = new PaddingInfo(0, 0, 3, 3, 96.0F);
        }

        /// <summary>
        /// Header text uses captionBackgroundColor as its fore colour on the evenColor background,
        /// the reverse of the dark caption bars in the other generators; the short-text column has
        /// an empty caption, and no header cell sets padding.
        /// </summary>
        public void AddHeader()
        {
            table.BeginInit();

            // create new row
            var row = new XRTableRow();
            var cell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = Dorvolia.Glossary.Dimensioning.Report_PosNr,
                Font = captionFont,
                ForeColor = captionBackgroundColor,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopLeft,
                WidthF = columnRatios[0] * table.WidthF
            };
            row.Cells.Add(cell);

            cell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = "",
                Font = captionFont,
                ForeColor = captionBackgroundColor,
                BackColor = evenColor,
                WidthF = columnRatios[1] * table.WidthF
            };
            row.Cells.Add(cell);

            cell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = Dorvolia.Glossary.Dimensioning.PositionTree_Amount_Header,
                Font = captionFont,
                ForeColor = captionBackgroundColor,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                WidthF = columnRatios[2] * table.WidthF
            };
            row.Cells.Add(cell);

            cell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = Dorvolia.Glossary.Dimensioning.SinglePrice,
                Font = captionFont,
                ForeColor = captionBackgroundColor,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                WidthF = columnRatios[3] * table.WidthF
            };
            row.Cells.Add(cell);

            cell = new XRTableCell()
            {
                AllowMarkupText = true,
                Text = Dorvolia.Glossary.Dimensioning.TotalPrice,
                Font = captionFont,
                ForeColor = captionBackgroundColor,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                WidthF = columnRatios[4] * table.WidthF
            };
            row.Cells.Add(cell);

            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }

        public void AddItem(string positionNr, string shortText, int count, decimal singlePrice, decimal positionTotalPrice)
        {
            table.BeginInit();

            // create new row
            var row = new XRTableRow();
            // The number cell gets its own padding with 3 on the left, where the shared padding
            // has 0, so position numbers sit slightly indented compared with the other columns.
            var cell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = positionNr,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopLeft,
                Padding = new PaddingInfo(3, 0, 3, 3, 96.0F),
                WidthF = columnRatios[0] * table.WidthF
            };
            row.Cells.Add(cell);

            cell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = shortText,
                BackColor = evenColor,
                Padding = padding,
                WidthF = columnRatios[1] * table.WidthF
            };
            row.Cells.Add(cell);

            // Quantity is the integer, a space and the localized pieces label, e.g. count 3 gives
            // "3 " followed by that label.
            cell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = count + " " + Dorvolia.Glossary.Dimensioning.Unit_Pieces,
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                Padding = padding,
                WidthF = columnRatios[2] * table.WidthF
            };
            row.Cells.Add(cell);

            // n2 formats with group separators and two decimals in the current culture, e.g.
            // 1234.5 gives 1,234.50 € in en-US.
            cell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = singlePrice.ToString("n2") + " €",
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                Padding = padding,
                WidthF = columnRatios[3] * table.WidthF
            };
            row.Cells.Add(cell);

            // The total is printed as given; it is not computed from count times single price.
            cell = new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Text = positionTotalPrice.ToString("n2") + " €",
                BackColor = evenColor,
                TextAlignment = TextAlignment.TopRight,
                Padding = padding,
                WidthF = columnRatios[4] * table.WidthF
            };
            row.Cells.Add(cell);


            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }
    }
}
