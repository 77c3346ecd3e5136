/*
 * Builds a table of contents from two-cell rows: an entry text cell taking 90 percent of the width
 * and a right-aligned page cell taking the other 10 percent. The number of dots in the position
 * number chooses both the cell style and the indentation. Each row and each of its cells is tagged
 * with the entry id.
 */
using System;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public class TableOfContentGenerator : TableGenerator
    {
        private float columnRatio1;
        private float columnRatio2;

        public TableOfContentGenerator(XRTable table) : base(table)
        {
            captionFont = new DXFont("Fieldwork Geo Demibold", 10);
            defaultFont = new DXFont("Fieldwork  Geo Light", 10);
            columnRatio1 = 0.9f;
            columnRatio2 = 0.1f;
        }

        public void AddTableOfContentRow(string positionNr, string content, string page, long id)
        {
            table.BeginInit();

            // The row tag holds the id itself, while the cell tags add a prefix, e.g. id 42 gives
            // Link_42 and Page_42.
            var row = new XRTableRow() { Tag = id };

            var cell = CreateTableCellBasedUponDepth(positionNr);
            cell.Text = FormatContent(positionNr, content);
            cell.WidthF = columnRatio1 * table.WidthF;
            cell.Tag = $"Link_{id}";

            row.Cells.Add(cell);

            cell = CreateTableCellBasedUponDepth(positionNr);
            cell.Text = page;
            cell.TextAlignment = TextAlignment.TopRight;
            cell.WidthF = columnRatio2 * table.WidthF;
            cell.Tag = $"Page_{id}";

            row.Cells.Add(cell);

            table.Rows.Add(row);

            table.EndInit();
            rowCount++;
        }

        /// <summary>
        /// Depth 0 gets the bordered caption-font style, depth 1 the second-level style, and any
        /// deeper number the third-level style; the page cell is built the same way, so both cells
        /// in a row match.
        /// </summary>
        private XRTableCell CreateTableCellBasedUponDepth(string positionNr)
        {
            int depth = GetDepth(positionNr);

            if (depth == 0)
            {
                return CreateTopLevelTableCell();
            }

            if (depth == 1)
            {
                return CreateSecondLevelTableCell();
            }

            return CreateThirdLevelTableCell();
        }

        /// <summary>
        /// Depth is the dot count: "3" gives 0, "3.1" gives 1 and "3.1.2" gives 2; a null or blank
        /// number also gives 0 and is styled as top level.
        /// </summary>
        private int GetDepth(string positionNr)
        {
            if (string.IsNullOrWhiteSpace(positionNr)) return 0;

            return positionNr.Count((x) => x == '.');
        }

        private XRTableCell CreateTopLevelTableCell()
        {
            return new XRTableCell()
            {
                AllowMarkupText = true,                
                Font = captionFont,
                BorderColor = System.Drawing.Color.DarkGray,
                BorderWidth = 0.5f,
                Borders = BorderSide.Bottom,
                Padding = new PaddingInfo(8, 8, 16, 8, 96.0F),
                WordWrap = false
            };
        }

        private XRTableCell CreateSecondLevelTableCell()
        {
            return new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Padding = new PaddingInfo(8, 8, 8, 8, 96.0F),
                WordWrap = false
            };
        }

        private XRTableCell CreateThirdLevelTableCell()
        {
            return new XRTableCell()
            {
                Font = defaultFont,
                AllowMarkupText = true,
                Padding = new PaddingInfo(8, 8, 8, 8, 96.0F),
                WordWrap = false
            };
        }

        /// <summary>
        /// The result is the indented number, four spaces, the caption and 200 trailing blanks;
        /// because WordWrap is off, the cells do not wrap this long text.
        /// </summary>
        private string FormatContent(string positionNr, string caption)
        {
            string leaderBlanks = "";

            // Viele Leerzeichen, die durch die rechtsbündigkeit verschwinden
            for (int i = 0; i < 200; i++)
            {
                leaderBlanks += " ";
            }

            if (string.IsNullOrWhiteSpace(positionNr))
            {
                return caption + leaderBlanks;
            }
            else
            {
                int depth = GetDepth(positionNr);
                string blank = "";
                // Four spaces are added per depth level: "3.1" gets 4 leading spaces and "3.1.2"
                // gets 8.
                for (int i = 0; i < depth; i++)
                {
                    blank += "    ";
                }

                // Only depth-1 numbers, together with their indent, are wrapped in colour markup;
                // deeper numbers stay plain.
                if (depth == 1)
                {
                    return $"<color=#E60000>{blank + positionNr}</color>    {caption}{leaderBlanks}";
                }

                return blank + positionNr + "    " + caption + leaderBlanks;
            }
        }
    }
}
