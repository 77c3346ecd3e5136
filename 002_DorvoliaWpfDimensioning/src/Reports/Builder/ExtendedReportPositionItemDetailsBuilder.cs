using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Reports.Drawing;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;
using Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    /// <summary>
    /// Fills one page part per position while the positions detail band prints: heading and
    /// details, pictures, design conditions, technical and acoustic data, texts, order key and
    /// price, each sub band as the print options ask.
    /// </summary>
    public class ExtendedReportPositionItemDetailsBuilder : ExtendedReportPartBuilder
    {
        private readonly ExtendedReportBuilderParameters parameters;

        private ExtendedReport3DImageFiles imageFiles;

        private bool disposed;

        public ExtendedReportPositionItemDetailsBuilder(ExtendedDataSheetReport report, ExtendedReportBuilderParameters parameters)
            : base(report)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Unhooks the print handler and drops the image mappings; the image files stay on disk.
        /// Like the contact builder it does not call the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                this.report.DetailPositionsBeforePrint -= this.ReportOnDetailPositionsBeforePrint;
                this.imageFiles?.Dispose();
                this.imageFiles = null;
                this.report = null;
            }

            this.disposed = true;
        }

        /// <summary>
        /// Sets the option-wide switches once; the pictures are rendered here, before printing,
        /// since rendering needs a shown window.
        /// </summary>
        public override void BuildPart()
        {
            List<ProjectPositionEntity> positions = this.ViewModel.ProjectPositionTree?.ToList();
            if (positions == null || positions.Count == 0)
            {
                return;
            }

            var printOptionViewModel = this.ViewModel.PrintOptionsViewModel;
            this.report.IsPositionDetailsVisible = true;
            this.report.IsSubBandPositionDetailsVisible = printOptionViewModel.HasPositionDetails;
            if (printOptionViewModel.HasAppearence)
            {
                this.imageFiles = new ExtendedReport3DImageFiles(this.ViewModel, this.parameters);
                this.imageFiles.CreateMappings(positions);
            }

            this.report.DetailPositionsBeforePrint += this.ReportOnDetailPositionsBeforePrint;
        }

        /// <summary>
        /// Runs once per position row. Every field and every product sub band is set on each
        /// call, so nothing of the previous position carries over; a position without a product,
        /// such as a group, prints its heading and details only.
        /// </summary>
        private void ReportOnDetailPositionsBeforePrint(object sender, CancelEventArgs e)
        {
            var position = this.GetBand<ProjectPositionEntity>()?.GetCurrentRow() as ProjectPositionEntity;
            if (position == null)
            {
                return;
            }

            var printOptionViewModel = this.ViewModel.PrintOptionsViewModel;
            this.report.PositionText = position.PositionNr;
            this.report.PositionShortText = position.Caption;
            this.report.PositionBookmark = $"{position.PositionNr} {position.Caption}".Trim();
            // The id marks the heading as the target of the outline row with the same id.
            this.report.PositionTargetBrick = position.Id;

            this.report.PositionQuantity = $"{position.Count} {Glossary.Dimensioning.Unit_Pieces}";
            this.report.PositionType = GlossaryResources.GetResourceByEnum(position.PositionType);
            this.report.IsPositionTypeVisible = true;
            this.report.PositionInstallation = position.Place;
            this.report.PositionComment = position.Remark;
            this.report.PositionAKSKey = position.AKSKey;
            this.report.IsProductDeprecated = position.PositionUpdateType == PositionUpdateType.ProductDeprecated;

            IReportPositionItem item = ReportPositionItemFactory.GetReportPositionItemInstance(
                this.parameters.ProductDocumentsProvider,
                this.parameters.OctaveCalculator,
                this.ViewModel.ConvertPositionToResultItem(position));
            MetaProperties metaProperties = item?.ResultItem.MetaProperties;

            this.report.IsSubBandPositionAppearenceVisible = printOptionViewModel.HasAppearence && item != null && this.FillAppearence(position, item);
            this.report.IsSubBandPositionSearchCriteriaVisible = printOptionViewModel.HasDimensioning && item != null && this.FillDesignConditions(item);

            this.report.IsSubBandPositionTechnicalDataVisible = printOptionViewModel.HasTechnicalData && item != null;
            this.report.IsAcousticTableVisible = printOptionViewModel.HasTechnicalData && item != null && item.HasSoundPowerOctaveLevels();
            if (this.report.IsSubBandPositionTechnicalDataVisible)
            {
                item.FillDimensions(new TechnicalDataTableGenerator(this.report.DimensionsTable));
                item.FillAirTechnology(new TechnicalDataTableGenerator(this.report.AirTechnologyTable));
                item.FillComfortCriteria(new TechnicalDataTableGenerator(this.report.ComfortCriteriaTable));
            }

            if (this.report.IsAcousticTableVisible)
            {
                item.FillAcousticData(new DynamicAcousticTableGenerator(this.report.AcousticTable), this.parameters.OctaveStringConverter);
            }

            this.report.PositionLongDescription = metaProperties?.LongDescription ?? string.Empty;
            this.report.IsSubBandPositionLongTextVisible = printOptionViewModel.HasProductVariant && !string.IsNullOrWhiteSpace(metaProperties?.LongDescription);

            this.report.PositionTenderText = metaProperties?.PositionText ?? string.Empty;
            this.report.IsSubBandPositionTenderTextVisible = printOptionViewModel.HasTenderText && item != null;
            if (this.report.IsSubBandPositionTenderTextVisible)
            {
                this.FillTenderProperties(item);
            }

            this.report.PositionOrderKey = metaProperties?.OrderKey ?? string.Empty;
            this.report.IsSubBandPositionOrderKeyVisible = printOptionViewModel.HasOrderKey && !string.IsNullOrWhiteSpace(metaProperties?.OrderKey);

            this.report.IsSubBandPositionPriceVisible = printOptionViewModel.HasPrice && item != null;
            if (this.report.IsSubBandPositionPriceVisible)
            {
                this.report.PositionCount = $"{metaProperties.CountOfInstances} {Glossary.Dimensioning.Unit_Pieces}";
                this.report.PositionSinglePrice = FormatPriceOrRequest(item.Price);
                this.report.PositionTotalPrice = FormatPriceOrRequest(item.TotalPrice);
                this.report.PositionPriceList = this.parameters.DataSheetInfoProvider.SurchargeText(printOptionViewModel.PriceList);
            }
        }

        /// <summary>
        /// The rendered picture is preferred over the product photo. With a room picture beside
        /// it the product picture moves to the left, alone it is centred. Returns false when the
        /// position has no picture at all.
        /// </summary>
        private bool FillAppearence(ProjectPositionEntity position, IReportPositionItem item)
        {
            string productImage = this.imageFiles?.GetImageMapping(position);
            if (string.IsNullOrWhiteSpace(productImage))
            {
                productImage = item.GetProductImageUri()?.AbsoluteUri;
            }

            string roomImage = this.imageFiles?.GetRoomMapping(position);
            this.report.ProductImageUrl = productImage;
            this.report.RoomImageUrl = roomImage;
            if (string.IsNullOrWhiteSpace(roomImage))
            {
                this.report.CentralizeProductImage();
            }
            else
            {
                this.report.AnchorProductImageLeft();
            }

            return !string.IsNullOrWhiteSpace(productImage) || !string.IsNullOrWhiteSpace(roomImage);
        }

        /// <summary>
        /// The design conditions are the environment the product was dimensioned for: the volume
        /// flow on the left, temperature and air pressure on the right. A product without an
        /// environment has none.
        /// </summary>
        private bool FillDesignConditions(IReportPositionItem item)
        {
            EnvironmentInfo environmentInfo = (item.ResultItem as ProductInstance)?.EnvironmentInfo;
            if (environmentInfo == null)
            {
                return false;
            }

            var leftTableGenerator = new DynamicTableGenerator(this.report.DimensioningLeftTable);
            leftTableGenerator.SetColumnRatio(0.6f, 0.4f);
            leftTableGenerator.AddValueRow(Logic_Base.XDataSheet_VolumeFlow, $"{environmentInfo.DerivedVolumeFlow:n0} {GlossaryResources.GetResourceByEnum(Unit.CubicMeterPerHour)}");

            var rightTableGenerator = new DynamicTableGenerator(this.report.DimensioningRightTable);
            rightTableGenerator.SetColumnRatio(0.6f, 0.4f);
            rightTableGenerator.AddValueRow(Logic_Base.XDataSheet_Temperature, $"{environmentInfo.TemperatureDegreeCelsius:n1} {GlossaryResources.GetResourceByEnum(Unit.degree_C)}");
            rightTableGenerator.AddValueRow(Logic_Base.XDataSheet_AirPressure, $"{environmentInfo.AirPressurePa:n0} {GlossaryResources.GetResourceByEnum(Unit.Pascal)}");
            return true;
        }

        /// <summary>
        /// Lists beneath the tender text the properties that make up the product variant, each
        /// with its value and unit; properties the product holds no value for are skipped.
        /// </summary>
        private void FillTenderProperties(IReportPositionItem item)
        {
            var tableGenerator = new DynamicTableGenerator(this.report.TenderPositionText);
            tableGenerator.SetColumnRatio(0.4f, 0.6f);
            if (item.ResultItem is not ProductInstance productInstance || productInstance.ProductClass == null)
            {
                return;
            }

            foreach (IProperty property in productInstance.ProductClass.Properties.Where(p => p.HasInfluenceOnProduct))
            {
                IValue value = productInstance[property.Id];
                if (value == null || string.IsNullOrWhiteSpace(value.Text))
                {
                    continue;
                }

                tableGenerator.AddValueRow(property.Name, $"{value.Text} {property.Unit}".Trim());
            }
        }

        /// <summary>
        /// A price of zero is not a price but one still to be asked for.
        /// </summary>
        private static string FormatPriceOrRequest(decimal price) =>
            price > 0 ? ExtendedReportPositionTotalPriceBuilder.FormatPrice(price) : Logic_Base.PriceOnRequest;
    }
}
