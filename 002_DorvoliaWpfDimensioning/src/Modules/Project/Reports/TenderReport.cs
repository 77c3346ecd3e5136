/*
 * Lays out a project's tender specification in code as a report of tenths of a millimetre on an A4
 * page, and fills it whenever a view model is assigned. The constructor builds the fixed frame of
 * header, detail and footer bands, and Fill clears and rebuilds the outline table and the position
 * table from the view model's position list. Entries whose instance is not an IPositionInfo become
 * group rows; the others become a priced or plain position row, followed by a tender text row. The
 * number cells carry the position id as their tag and reference cells carry a "Link_" tag, so
 * ReportLinkCreator can join them after the document is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Reports
{
    /// <summary>
    /// The tender specification of a project: the address header, an outline of the groups, then
    /// every position with its quantity and tender text, with prices and their sums when asked
    /// for, and the surcharge text in the footer of every page. The layout is built in code and
    /// filled from the view model when that is set.
    /// </summary>
    public class TenderReport : XtraReport
    {
        /// <summary>
        /// A4 less the side margins, in tenths of a millimetre.
        /// </summary>
        private const float ContentWidth = 1700f;

        /// <summary>
        /// The ratios are the column shares of number, text, quantity, single price and total
        /// price, and they add up to 1; the text column, for example, is 0.54 × 1700 = 918 wide.
        /// </summary>
        private static readonly float[] PriceColumnRatios = { 0.1f, 0.54f, 0.12f, 0.12f, 0.12f };

        /// <summary>
        /// These also add up to 1: the text column takes the 0.24 the two price columns would have
        /// used, so 0.54 + 0.24 = 0.78.
        /// </summary>
        private static readonly float[] PlainColumnRatios = { 0.1f, 0.78f, 0.12f };

        private readonly DXFont defaultFont = new("Fieldwork  Geo Light", 9);

        private readonly DXFont captionFont = new("Fieldwork Geo Demibold", 9);

        /// <summary>
        /// One padding object is shared by every cell that CreateCell makes.
        /// </summary>
        private readonly PaddingInfo padding = new(4, 4, 6, 6, 96.0F);

        private readonly ReportHeaderBand reportHeader = new() { Name = "ReportHeader" };

        private readonly DetailBand detail = new() { Name = "Detail" };

        private readonly PageFooterBand pageFooter = new() { Name = "PageFooter" };

        /// <summary>
        /// The address block uses half the content width, 850.
        /// </summary>
        private readonly XRLabel addressLabel = new() { Name = "xrLabelAddress", Multiline = true, WidthF = ContentWidth / 2 };

        private readonly XRLabel projectLabel = new() { Name = "xrLabelProject", WidthF = ContentWidth };

        private readonly XRLabel projectNumberLabel = new() { Name = "xrLabelProjectNumber", WidthF = ContentWidth };

        private readonly XRTable tableOfContents = new() { Name = "xrTableOfContents", WidthF = ContentWidth };

        private readonly XRTable positionTable = new() { Name = "xrTablePositions", WidthF = ContentWidth };

        /// <summary>
        /// The footer text (0.85 × 1700 = 1445) and the page counter (0.15 × 1700 = 255) share one
        /// footer line of the full content width.
        /// </summary>
        private readonly XRLabel footerLabel = new() { Name = "xrLabelFooter", Multiline = true, WidthF = ContentWidth * 0.85f };

        private readonly XRPageInfo pageInfo = new() { Name = "xrPageInfo", PageInfo = PageInfo.NumberOfTotal, WidthF = ContentWidth * 0.15f, TextAlignment = TextAlignment.TopRight };

        private TenderReportViewModel viewModel;

        public TenderReport()
        {
            // The page is 2100 × 2970 tenths of a millimetre, which is A4. The side margins of 200
            // each leave 2100 − 400 = 1700, the value ContentWidth assumes.
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.PageWidthF = 2100F;
            this.PageHeightF = 2970F;
            this.Margins = new DXMargins(200, 200, 150, 150);
            this.projectLabel.Font = new DXFont("Fieldwork Geo Demibold", 14);
            this.projectNumberLabel.Font = this.defaultFont;
            this.addressLabel.Font = this.defaultFont;
            this.footerLabel.Font = this.defaultFont;
            this.pageInfo.Font = this.defaultFont;
            this.reportHeader.Controls.AddRange(new XRControl[] { this.addressLabel, this.projectLabel, this.projectNumberLabel, this.tableOfContents });
            this.detail.Controls.Add(this.positionTable);
            this.pageFooter.Controls.AddRange(new XRControl[] { this.footerLabel, this.pageInfo });
            this.Bands.AddRange(new Band[] { new TopMarginBand(), new BottomMarginBand(), this.reportHeader, this.detail, this.pageFooter });
        }

        /// <summary>
        /// Setting the view model lays the report out anew from it.
        /// </summary>
        public TenderReportViewModel ViewModel
        {
            get => this.viewModel;
            set
            {
                this.viewModel = value;
                // Fill runs on every set, including a set to null, which empties both tables.
                this.Fill();
            }
        }

        private void Fill()
        {
            // Both tables are cleared first so that setting another view model replaces rows
            // instead of appending to them.
            this.tableOfContents.Rows.Clear();
            this.positionTable.Rows.Clear();
            if (this.viewModel == null)
            {
                return;
            }

            ProjectEntity project = this.viewModel.Project;
            this.projectLabel.Text = project?.Caption;
            this.projectNumberLabel.Text = project?.ReferenceNumber;
            // The address is that of the project's first contact marked Responsible. Without one
            // the label is hidden and its text is empty.
            ContactEntity contact = project?.ProjectContactList.FirstOrDefault(x => x.ContactFunction == ProjectContactType.Responsible)?.Contact;
            this.addressLabel.Visible = this.viewModel.ShowAddressHeader && contact != null;
            this.addressLabel.Text = FormatAddress(contact);
            this.footerLabel.Text = this.viewModel.FooterText;

            // The list is materialised once so the outline and the positions walk the same
            // entries. A null list gives no entries, so only the header row, and the zero sums
            // when prices are printed, appear.
            List<(ProjectPositionEntity Position, object Instance)> positions = this.viewModel.PositionList?.ToList() ?? new();
            this.FillTableOfContents(positions);
            this.FillPositions(positions);
        }

        /// <summary>
        /// The outline lists the positions that hold no product, the groups. Its page column is
        /// filled by the link creator once the document exists.
        /// </summary>
        private void FillTableOfContents(List<(ProjectPositionEntity Position, object Instance)> positions)
        {
            var tableOfContentGenerator = new TableOfContentGenerator(this.tableOfContents);
            // An entry counts as a group when its instance is not an IPositionInfo, which includes
            // a null instance.
            List<ProjectPositionEntity> groups = positions.Where(x => x.Instance is not IPositionInfo).Select(x => x.Position).ToList();
            this.tableOfContents.Visible = groups.Count > 0;
            foreach (ProjectPositionEntity group in groups)
            {
                tableOfContentGenerator.AddTableOfContentRow(group.PositionNr, group.Caption, string.Empty, group.Id);
            }
        }

        /// <summary>
        /// Each product gets a row with number, short text, quantity and prices and a row with
        /// its tender text. With summarized tender texts, a text already printed for an earlier
        /// position is replaced by a reference to that position. Alternative positions are
        /// marked and left out of the net sum.
        /// </summary>
        private void FillPositions(List<(ProjectPositionEntity Position, object Instance)> positions)
        {
            // The price flag picks both the column ratios and whether the two price header cells
            // are added, so the header and the rows always have as many cells as ratios.
            bool printPrices = this.viewModel.PrintPrices;
            float[] ratios = printPrices ? PriceColumnRatios : PlainColumnRatios;
            List<string> header = new() { Glossary.Dimensioning.Report_PosNr, string.Empty, Glossary.Dimensioning.PositionTree_Amount_Header };
            if (printPrices)
            {
                header.Add(Glossary.Dimensioning.SinglePrice);
                header.Add(Glossary.Dimensioning.TotalPrice);
            }

            this.positionTable.BeginInit();
            this.AddRow(ratios, header.Select(text => this.CreateCell(text, this.captionFont)).ToArray());
            // Tender texts are matched by exact string. The first position that prints a text
            // stays its owner.
            Dictionary<string, ProjectPositionEntity> firstPositionByTenderText = new();
            decimal netPrice = 0;
            foreach ((ProjectPositionEntity position, object instance) in positions)
            {
                if (instance is not IPositionInfo positionInfo)
                {
                    this.AddGroupRow(ratios, position);
                    continue;
                }

                // When the factory yields no item, price and total fall back to the meta
                // properties; for example, 3 pieces at 120.50 give 361.50.
                IReportPositionItem item = ReportPositionItemFactory.GetReportPositionItemInstance(null, null, positionInfo);
                // Only a silencer instance with Alternative set counts as an alternative; every
                // other product type is a regular position.
                bool isAlternative = positionInfo is SilencerInstance { Alternative: true };
                decimal price = item?.Price ?? positionInfo.MetaProperties.Price;
                decimal totalPrice = item?.TotalPrice ?? positionInfo.MetaProperties.CountOfInstances * price;
                string caption = isAlternative ? $"{Glossary.Dimensioning.TenderReport_Alternative_Short} {position.Caption}" : position.Caption;

                // The number cell is tagged with the position id, the long value ReportLinkCreator
                // takes as the target of links.
                List<XRTableCell> cells = new()
                {
                    this.CreateCell(position.PositionNr, this.defaultFont, position.Id),
                    this.CreateCell(caption, this.captionFont),
                    this.CreateCell($"{positionInfo.MetaProperties.CountOfInstances} {Glossary.Dimensioning.Unit_Pieces}", this.defaultFont, null, TextAlignment.TopRight),
                };
                if (printPrices)
                {
                    cells.Add(this.CreateCell(FormatPrice(price), this.defaultFont, null, TextAlignment.TopRight));
                    cells.Add(this.CreateCell(FormatPrice(totalPrice), this.defaultFont, null, TextAlignment.TopRight));
                }

                this.AddRow(ratios, cells.ToArray());
                // The tender text row follows the position row for alternatives too; only the sum
                // treats them differently.
                this.AddTenderTextRow(ratios, position, positionInfo.MetaProperties.PositionText, firstPositionByTenderText);
                if (!isAlternative)
                {
                    // An alternative still shows its own total price but does not add to the net
                    // sum.
                    netPrice += totalPrice;
                }
            }

            if (printPrices)
            {
                // The tax is rounded to cents with Math.Round's default to-even rule, so 0.125
                // becomes 0.12. For example, net 1000 at 19 % gives 190.00 and a total of 1190.00.
                decimal vat = Math.Round(netPrice * this.viewModel.TaxPercent / 100m, 2);
                this.AddSumRow(ratios, Glossary.Dimensioning.Report_NetTotal, netPrice);
                // The format "0.##" shows 19 as "19" and 7.7 as "7.7".
                this.AddSumRow(ratios, $"{Glossary.Dimensioning.Report_SalesTax} {this.viewModel.TaxPercent:0.##} %", vat);
                this.AddSumRow(ratios, Glossary.Dimensioning.TotalPrice, netPrice + vat);
            }

            // All rows are added between BeginInit and EndInit, so the table's layout is updated
            // once for the whole batch.
            this.positionTable.EndInit();
        }

        private void AddGroupRow(float[] ratios, ProjectPositionEntity position)
        {
            XRTableCell captionCell = this.CreateCell(position.Caption, this.captionFont);
            // Trim drops the leading space when the position has no number.
            captionCell.Bookmark = $"{position.PositionNr} {position.Caption}".Trim();
            // The caption spans every column after the number; with prices that is 0.1 and 0.9 of
            // the width.
            this.AddRow(new[] { ratios[0], ratios.Skip(1).Sum() }, this.CreateCell(position.PositionNr, this.captionFont, position.Id), captionCell);
        }

        private void AddTenderTextRow(float[] ratios, ProjectPositionEntity position, string tenderText, Dictionary<string, ProjectPositionEntity> firstPositionByTenderText)
        {
            if (string.IsNullOrWhiteSpace(tenderText))
            {
                return;
            }

            XRTableCell textCell;
            // A reference replaces the text only when summarizing is on and an earlier position
            // already printed the same text.
            if (this.viewModel.SummarizeTenderTexts && firstPositionByTenderText.TryGetValue(tenderText, out ProjectPositionEntity firstPosition))
            {
                // The "Link_" tag with the first position's id lets ReportLinkCreator point this
                // cell at that position's number cell.
                textCell = this.CreateCell($"{Glossary.Dimensioning.TenderReport_AsPosition} {firstPosition.PositionNr}", this.defaultFont, ReportLinkCreator.LinkTagPrefix + firstPosition.Id);
            }
            else
            {
                // TryAdd keeps the first owner when the same text appears again with summarizing
                // off.
                firstPositionByTenderText.TryAdd(tenderText, position);
                textCell = this.CreateCell(tenderText, this.defaultFont);
                textCell.Multiline = true;
            }

            // The text sits in the text column between an empty number cell and one empty cell
            // spanning the rest; with prices that is 0.1, 0.54 and 0.36.
            this.AddRow(new[] { ratios[0], ratios[1], ratios.Skip(2).Sum() }, this.CreateCell(string.Empty, this.defaultFont), textCell, this.CreateCell(string.Empty, this.defaultFont));
        }

        private void AddSumRow(float[] ratios, string caption, decimal amount)
        {
            // The caption spans all columns but the last, and the amount sits in the last; with
            // prices that is 0.88 and 0.12.
            this.AddRow(
                new[] { ratios.Take(ratios.Length - 1).Sum(), ratios[ratios.Length - 1] },
                this.CreateCell(caption, this.captionFont, null, TextAlignment.TopRight),
                this.CreateCell(amount.ToString("n2") + " €", this.captionFont, null, TextAlignment.TopRight));
        }

        private void AddRow(float[] ratios, params XRTableCell[] cells)
        {
            var row = new XRTableRow();
            for (int i = 0; i < cells.Length; i++)
            {
                // A cell's width is its ratio times the content width, so each call must pass at
                // least as many ratios as cells.
                cells[i].WidthF = ratios[i] * ContentWidth;
                row.Cells.Add(cells[i]);
            }

            this.positionTable.Rows.Add(row);
        }

        /// <summary>
        /// Every cell gets the shared padding, and it is aligned top left unless told otherwise.
        /// </summary>
        private XRTableCell CreateCell(string text, DXFont font, object tag = null, TextAlignment alignment = TextAlignment.TopLeft) =>
            new() { Text = text, Font = font, Tag = tag, TextAlignment = alignment, Padding = this.padding };

        /// <summary>
        /// Name, street, addition and town, one a line, blank parts left out.
        /// </summary>
        private static string FormatAddress(ContactEntity contact)
        {
            if (contact == null)
            {
                return string.Empty;
            }

            // Trim keeps a lone zip code or city free of a stray space; when both are missing the
            // part is empty and is filtered out below.
            string town = $"{contact.ZipCode} {contact.City}".Trim();
            return string.Join(Environment.NewLine, new[] { contact.Name, contact.Street, contact.AddressAddon1, town }.Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        /// <summary>
        /// A price of zero is not a price but one still to be asked for.
        /// </summary>
        private static string FormatPrice(decimal price) => price > 0 ? price.ToString("n2") + " €" : Logic_Base.PriceOnRequest;
    }
}
