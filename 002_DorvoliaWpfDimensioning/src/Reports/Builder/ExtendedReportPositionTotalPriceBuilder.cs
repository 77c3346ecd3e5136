using System;
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    /// <summary>
    /// Writes the price summary at the end of the report: every priced position with count,
    /// single and total price, then the net sum, the sales tax and the total amount.
    /// </summary>
    public class ExtendedReportPositionTotalPriceBuilder : ExtendedReportPartBuilder
    {
        private readonly ExtendedReportBuilderParameters parameters;

        public ExtendedReportPositionTotalPriceBuilder(ExtendedDataSheetReport report, ExtendedReportBuilderParameters parameters)
            : base(report)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Outline positions have no product and so no row. Alternative positions are listed but
        /// left out of the net sum, which holds the basic positions only. The tax is rounded to
        /// cents before the total is formed.
        /// </summary>
        public override void BuildPart()
        {
            var printOptionViewModel = this.ViewModel.PrintOptionsViewModel;
            List<ProjectPositionEntity> positions = this.ViewModel.ProjectPositionTree?.ToList();
            if (!printOptionViewModel.HasTotalPrice || positions == null || positions.Count == 0)
            {
                return;
            }

            var positionListGenerator = new PositionListGenerator(this.report.PositionListTable);
            positionListGenerator.AddHeader();
            decimal netPrice = 0;
            foreach (ProjectPositionEntity position in positions)
            {
                IReportPositionItem item = ReportPositionItemFactory.GetReportPositionItemInstance(
                    this.parameters.ProductDocumentsProvider,
                    this.parameters.OctaveCalculator,
                    this.ViewModel.ConvertPositionToResultItem(position));
                if (item == null)
                {
                    continue;
                }

                positionListGenerator.AddItem(position.PositionNr, position.Caption, item.ResultItem.MetaProperties.CountOfInstances, item.Price, item.TotalPrice);
                if (item.ResultItem is not SilencerInstance { Alternative: true })
                {
                    netPrice += item.TotalPrice;
                }
            }

            decimal vat = Math.Round(netPrice * this.ViewModel.TaxPercent / 100m, 2);
            this.report.NetPrice = FormatPrice(netPrice);
            this.report.VATText = $"{Glossary.Dimensioning.Report_SalesTax} {this.ViewModel.TaxPercent:0.##} %";
            this.report.VAT = FormatPrice(vat);
            this.report.TotalPrice = FormatPrice(netPrice + vat);
            this.report.PricePriceList = this.parameters.DataSheetInfoProvider.SurchargeText(printOptionViewModel.PriceList);
            this.report.IsReportTotalPriceVisible = true;
        }

        public static string FormatPrice(decimal price) => price.ToString("n2") + " €";
    }
}
