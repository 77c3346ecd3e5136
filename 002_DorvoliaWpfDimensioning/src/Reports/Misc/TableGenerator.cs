/*
 * Base for the report table generators: it holds the colours and fonts used to style cells and the
 * table being filled, and counts added rows in rowCount, which some subclasses use to alternate
 * shading.
 */
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Reports.Misc
{
    public abstract class TableGenerator
    {
        protected readonly Color evenColor = Color.White;
        protected readonly Color oddColor = Color.FromArgb(0xE2, 0xE2, 0xE2);

        protected DXFont captionFont = new DXFont("Fieldwork Geo Demibold", 8);
        protected readonly Color captionBackgroundColor = Color.FromArgb(0x27, 0x27, 0x27);
        protected readonly Color captionFontColor = Color.White;

        protected DXFont defaultFont = new DXFont("Fieldwork  Geo Light", 8);

        protected readonly XRTable table;
        protected int rowCount;

        protected TableGenerator(XRTable table)
        {
            this.table = table;
            this.table.Font = defaultFont;
            // Clearing removes any rows already in the table, so each generator starts from an
            // empty table.
            this.table.Rows.Clear();
        }
    }
}
