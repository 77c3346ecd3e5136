namespace Dorvolia.Wpf.Dimensioning.Reports;

public partial class ExtendedDataSheetReport : DevExpress.XtraReports.UI.XtraReport
{
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedDataSheetReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelReportHeaderProject = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelReportHeaderProjectNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelReportHeaderProjectNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProjectAddress = new DevExpress.XtraReports.UI.XRPanel();
            this.xrIconProjectWeb = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrIconProjectMail = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrIconProjectPhone = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectStreet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectAdditional = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectZipcode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectCity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectMail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectHomepage = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandProjectTermOfExecution = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectStart = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProjectEnd = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandProjectDescription = new DevExpress.XtraReports.UI.SubBand();
            this.xrTextProjectDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPicLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabelFooterVersion = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterDot = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelFooterVersionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterContact = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportContacts = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailContacts = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelContactFunction = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactAdditional = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactStreet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactCity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactZipcode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactHomepage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactMail = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactPhoneNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContactContactPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.xrIconContactMail = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrIconContactPhoneNumber = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrIconContactHomepage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ReportHeaderContacts = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.xrTableOfContents = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelHeaderProjectNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHeaderProjectNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelHeaderProject = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportPositions = new DevExpress.XtraReports.UI.DetailReportBand();
            this.PositionDetails = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelPositionText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionShortText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.SubBandPositionDetails = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelPositionComment = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAKSKeyText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAKSKey = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionCommentText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionTypeText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionInstallationText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionInstallation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandPositionAppearence = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelProductDeprecated = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureProduct = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureRoom = new DevExpress.XtraReports.UI.XRPictureBox();
            this.SubBandPositionSearchCriteria = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableDimLeft = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDimRight = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubBandPositionTechnicalData = new DevExpress.XtraReports.UI.SubBand();
            this.xrTableComfortCriteria = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAirTechnology = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableDimensions = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandPositionAcoustic = new DevExpress.XtraReports.UI.SubBand();
            this.xrTableAcoustic = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SubBandPositionLongText = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelPositionLongDescription = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandPositionTenderText = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelPositionTenderText = new DevExpress.XtraReports.UI.XRRichText();
            this.xrTableTenderPositionText = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandPositionOrderKey = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionOrderKey = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandPositionPrice = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabelPositionCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionPriceList = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionSinglePrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPositionTotalPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.PositionHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTableOfContentHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportTotalPrice = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailTotalPrice = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTablePositionList = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelPricePriceList = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPriceTotalPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPriceVAT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPriceNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPriceVATText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTextProjectDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOfContents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableComfortCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAirTechnology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAcoustic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionLongDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionTenderText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTenderPositionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePositionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabelReportHeaderProject,
            this.xrLabelReportHeaderProjectNumberLabel,
            this.xrLabelReportHeaderProjectNumber,
            this.xrProjectAddress});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.ReportHeader.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBandProjectTermOfExecution,
            this.SubBandProjectDescription});
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelReportHeaderProject
            // 
            this.xrLabelReportHeaderProject.Dpi = 254F;
            this.xrLabelReportHeaderProject.ForeColor = System.Drawing.Color.Black;
            this.xrLabelReportHeaderProject.Name = "xrLabelReportHeaderProject";
            this.xrLabelReportHeaderProject.StylePriority.UseFont = false;
            this.xrLabelReportHeaderProject.StylePriority.UseForeColor = false;
            this.xrLabelReportHeaderProject.StylePriority.UseTextAlignment = false;
            this.xrLabelReportHeaderProject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelReportHeaderProjectNumberLabel
            // 
            this.xrLabelReportHeaderProjectNumberLabel.Dpi = 254F;
            this.xrLabelReportHeaderProjectNumberLabel.ForeColor = System.Drawing.Color.Black;
            this.xrLabelReportHeaderProjectNumberLabel.Name = "xrLabelReportHeaderProjectNumberLabel";
            this.xrLabelReportHeaderProjectNumberLabel.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelReportHeaderProjectNumberLabel.StylePriority.UseFont = false;
            this.xrLabelReportHeaderProjectNumberLabel.StylePriority.UseForeColor = false;
            this.xrLabelReportHeaderProjectNumberLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelReportHeaderProjectNumberLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelReportHeaderProjectNumber
            // 
            this.xrLabelReportHeaderProjectNumber.Dpi = 254F;
            this.xrLabelReportHeaderProjectNumber.ForeColor = System.Drawing.Color.Black;
            this.xrLabelReportHeaderProjectNumber.Name = "xrLabelReportHeaderProjectNumber";
            this.xrLabelReportHeaderProjectNumber.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelReportHeaderProjectNumber.StylePriority.UseFont = false;
            this.xrLabelReportHeaderProjectNumber.StylePriority.UseForeColor = false;
            this.xrLabelReportHeaderProjectNumber.StylePriority.UseTextAlignment = false;
            this.xrLabelReportHeaderProjectNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrProjectAddress
            // 
            this.xrProjectAddress.CanShrink = true;
            this.xrProjectAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrIconProjectWeb,
            this.xrIconProjectMail,
            this.xrIconProjectPhone,
            this.xrLabel4,
            this.xrLabelProjectStreet,
            this.xrLabelProjectAdditional,
            this.xrLabelProjectZipcode,
            this.xrLabelProjectCity,
            this.xrLabelProjectPhone,
            this.xrLabelProjectMail,
            this.xrLabelProjectHomepage});
            this.xrProjectAddress.Dpi = 254F;
            this.xrProjectAddress.Name = "xrProjectAddress";
            this.xrProjectAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrProjectAddress.StylePriority.UsePadding = false;
            // 
            // xrIconProjectWeb
            // 
            this.xrIconProjectWeb.Dpi = 254F;
            this.xrIconProjectWeb.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconProjectWeb.ImageSource"));
            this.xrIconProjectWeb.Name = "xrIconProjectWeb";
            this.xrIconProjectWeb.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconProjectWeb.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // xrIconProjectMail
            // 
            this.xrIconProjectMail.Dpi = 254F;
            this.xrIconProjectMail.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconProjectMail.ImageSource"));
            this.xrIconProjectMail.Name = "xrIconProjectMail";
            this.xrIconProjectMail.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconProjectMail.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // xrIconProjectPhone
            // 
            this.xrIconProjectPhone.Dpi = 254F;
            this.xrIconProjectPhone.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconProjectPhone.ImageSource"));
            this.xrIconProjectPhone.Name = "xrIconProjectPhone";
            this.xrIconProjectPhone.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconProjectPhone.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectStreet
            // 
            this.xrLabelProjectStreet.Dpi = 254F;
            this.xrLabelProjectStreet.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectStreet.Name = "xrLabelProjectStreet";
            this.xrLabelProjectStreet.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrLabelProjectStreet.StylePriority.UseFont = false;
            this.xrLabelProjectStreet.StylePriority.UseForeColor = false;
            this.xrLabelProjectStreet.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectStreet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectAdditional
            // 
            this.xrLabelProjectAdditional.CanShrink = true;
            this.xrLabelProjectAdditional.Dpi = 254F;
            this.xrLabelProjectAdditional.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectAdditional.Name = "xrLabelProjectAdditional";
            this.xrLabelProjectAdditional.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectAdditional.StylePriority.UseFont = false;
            this.xrLabelProjectAdditional.StylePriority.UseForeColor = false;
            this.xrLabelProjectAdditional.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectAdditional.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectZipcode
            // 
            this.xrLabelProjectZipcode.Dpi = 254F;
            this.xrLabelProjectZipcode.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectZipcode.Name = "xrLabelProjectZipcode";
            this.xrLabelProjectZipcode.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectZipcode.StylePriority.UseFont = false;
            this.xrLabelProjectZipcode.StylePriority.UseForeColor = false;
            this.xrLabelProjectZipcode.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectZipcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectCity
            // 
            this.xrLabelProjectCity.Dpi = 254F;
            this.xrLabelProjectCity.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectCity.Name = "xrLabelProjectCity";
            this.xrLabelProjectCity.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectCity.StylePriority.UseFont = false;
            this.xrLabelProjectCity.StylePriority.UseForeColor = false;
            this.xrLabelProjectCity.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectCity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectPhone
            // 
            this.xrLabelProjectPhone.Dpi = 254F;
            this.xrLabelProjectPhone.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectPhone.Name = "xrLabelProjectPhone";
            this.xrLabelProjectPhone.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectPhone.StylePriority.UseFont = false;
            this.xrLabelProjectPhone.StylePriority.UseForeColor = false;
            this.xrLabelProjectPhone.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectMail
            // 
            this.xrLabelProjectMail.Dpi = 254F;
            this.xrLabelProjectMail.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectMail.Name = "xrLabelProjectMail";
            this.xrLabelProjectMail.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectMail.StylePriority.UseFont = false;
            this.xrLabelProjectMail.StylePriority.UseForeColor = false;
            this.xrLabelProjectMail.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectMail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectHomepage
            // 
            this.xrLabelProjectHomepage.Dpi = 254F;
            this.xrLabelProjectHomepage.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectHomepage.Name = "xrLabelProjectHomepage";
            this.xrLabelProjectHomepage.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectHomepage.StylePriority.UseFont = false;
            this.xrLabelProjectHomepage.StylePriority.UseForeColor = false;
            this.xrLabelProjectHomepage.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectHomepage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandProjectTermOfExecution
            // 
            this.SubBandProjectTermOfExecution.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabelProjectStart,
            this.xrLabelProjectEnd});
            this.SubBandProjectTermOfExecution.Dpi = 254F;
            this.SubBandProjectTermOfExecution.KeepTogether = true;
            this.SubBandProjectTermOfExecution.Name = "SubBandProjectTermOfExecution";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.ForeColor = System.Drawing.Color.Black;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseForeColor = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.ForeColor = System.Drawing.Color.Black;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseForeColor = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.ForeColor = System.Drawing.Color.Black;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseForeColor = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectStart
            // 
            this.xrLabelProjectStart.Dpi = 254F;
            this.xrLabelProjectStart.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectStart.Name = "xrLabelProjectStart";
            this.xrLabelProjectStart.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectStart.StylePriority.UseFont = false;
            this.xrLabelProjectStart.StylePriority.UseForeColor = false;
            this.xrLabelProjectStart.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelProjectEnd
            // 
            this.xrLabelProjectEnd.Dpi = 254F;
            this.xrLabelProjectEnd.ForeColor = System.Drawing.Color.Black;
            this.xrLabelProjectEnd.Name = "xrLabelProjectEnd";
            this.xrLabelProjectEnd.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelProjectEnd.StylePriority.UseFont = false;
            this.xrLabelProjectEnd.StylePriority.UseForeColor = false;
            this.xrLabelProjectEnd.StylePriority.UseTextAlignment = false;
            this.xrLabelProjectEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandProjectDescription
            // 
            this.SubBandProjectDescription.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTextProjectDescription,
            this.xrLabel24});
            this.SubBandProjectDescription.Dpi = 254F;
            this.SubBandProjectDescription.KeepTogether = true;
            this.SubBandProjectDescription.Name = "SubBandProjectDescription";
            // 
            // xrTextProjectDescription
            // 
            this.xrTextProjectDescription.CanShrink = true;
            this.xrTextProjectDescription.Dpi = 254F;
            this.xrTextProjectDescription.Name = "xrTextProjectDescription";
            this.xrTextProjectDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTextProjectDescription.SerializableRtfString = resources.GetString("xrTextProjectDescription.SerializableRtfString");
            this.xrTextProjectDescription.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrTextProjectDescription.StylePriority.UseFont = false;
            this.xrTextProjectDescription.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrRichTextBox_BeforePrint);
            // 
            // xrLabel24
            // 
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.ForeColor = System.Drawing.Color.Black;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseForeColor = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPicLogo
            // 
            this.xrPicLogo.Dpi = 254F;
            this.xrPicLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPicLogo.ImageSource"));
            this.xrPicLogo.Name = "xrPicLogo";
            this.xrPicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFooterVersion,
            this.xrLabel6,
            this.xrLabelFooterDot,
            this.xrPageInfoDate,
            this.xrLabelFooterVersionLabel,
            this.xrLabelFooterContact,
            this.xrPageInfo1});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabelFooterVersion
            // 
            this.xrLabelFooterVersion.Dpi = 254F;
            this.xrLabelFooterVersion.Multiline = true;
            this.xrLabelFooterVersion.Name = "xrLabelFooterVersion";
            this.xrLabelFooterVersion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFooterVersion.StylePriority.UseFont = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.ForeColor = System.Drawing.Color.Red;
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            // 
            // xrLabelFooterDot
            // 
            this.xrLabelFooterDot.Dpi = 254F;
            this.xrLabelFooterDot.ForeColor = System.Drawing.Color.Red;
            this.xrLabelFooterDot.Multiline = true;
            this.xrLabelFooterDot.Name = "xrLabelFooterDot";
            this.xrLabelFooterDot.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFooterDot.StylePriority.UseFont = false;
            this.xrLabelFooterDot.StylePriority.UseForeColor = false;
            // 
            // xrPageInfoDate
            // 
            this.xrPageInfoDate.Dpi = 254F;
            this.xrPageInfoDate.Name = "xrPageInfoDate";
            this.xrPageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoDate.StylePriority.UseFont = false;
            // 
            // xrLabelFooterVersionLabel
            // 
            this.xrLabelFooterVersionLabel.Dpi = 254F;
            this.xrLabelFooterVersionLabel.Multiline = true;
            this.xrLabelFooterVersionLabel.Name = "xrLabelFooterVersionLabel";
            this.xrLabelFooterVersionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFooterVersionLabel.StylePriority.UseFont = false;
            // 
            // xrLabelFooterContact
            // 
            this.xrLabelFooterContact.Dpi = 254F;
            this.xrLabelFooterContact.Multiline = true;
            this.xrLabelFooterContact.Name = "xrLabelFooterContact";
            this.xrLabelFooterContact.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFooterContact.StylePriority.UseFont = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportContacts
            // 
            this.ReportContacts.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailContacts,
            this.ReportHeaderContacts});
            this.ReportContacts.DataMember = "Contacts";
            this.ReportContacts.DataSource = this.objectDataSource1;
            this.ReportContacts.Dpi = 254F;
            this.ReportContacts.Level = 0;
            this.ReportContacts.Name = "ReportContacts";
            this.ReportContacts.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // DetailContacts
            // 
            this.DetailContacts.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.DetailContacts.Dpi = 254F;
            this.DetailContacts.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailContacts.Name = "DetailContacts";
            // 
            // xrPanel1
            // 
            this.xrPanel1.CanShrink = true;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelContactFunction,
            this.xrLabelContactAdditional,
            this.xrLabelContactStreet,
            this.xrLabelContactName,
            this.xrLabelContactCity,
            this.xrLabelContactZipcode,
            this.xrLabelContactHomepage,
            this.xrLabelContactMail,
            this.xrLabelContactPhoneNumber,
            this.xrLabelContactContactPerson,
            this.xrIconContactMail,
            this.xrIconContactPhoneNumber,
            this.xrIconContactHomepage});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrPanel1.StylePriority.UsePadding = false;
            // 
            // xrLabelContactFunction
            // 
            this.xrLabelContactFunction.Dpi = 254F;
            this.xrLabelContactFunction.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactFunction.Name = "xrLabelContactFunction";
            this.xrLabelContactFunction.StylePriority.UseFont = false;
            this.xrLabelContactFunction.StylePriority.UseForeColor = false;
            this.xrLabelContactFunction.StylePriority.UseTextAlignment = false;
            this.xrLabelContactFunction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactAdditional
            // 
            this.xrLabelContactAdditional.AutoWidth = true;
            this.xrLabelContactAdditional.CanShrink = true;
            this.xrLabelContactAdditional.Dpi = 254F;
            this.xrLabelContactAdditional.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactAdditional.Name = "xrLabelContactAdditional";
            this.xrLabelContactAdditional.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactAdditional.StylePriority.UseFont = false;
            this.xrLabelContactAdditional.StylePriority.UseForeColor = false;
            this.xrLabelContactAdditional.StylePriority.UseTextAlignment = false;
            this.xrLabelContactAdditional.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactStreet
            // 
            this.xrLabelContactStreet.AutoWidth = true;
            this.xrLabelContactStreet.CanShrink = true;
            this.xrLabelContactStreet.Dpi = 254F;
            this.xrLabelContactStreet.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactStreet.Name = "xrLabelContactStreet";
            this.xrLabelContactStreet.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactStreet.StylePriority.UseFont = false;
            this.xrLabelContactStreet.StylePriority.UseForeColor = false;
            this.xrLabelContactStreet.StylePriority.UseTextAlignment = false;
            this.xrLabelContactStreet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactName
            // 
            this.xrLabelContactName.AutoWidth = true;
            this.xrLabelContactName.CanShrink = true;
            this.xrLabelContactName.Dpi = 254F;
            this.xrLabelContactName.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactName.Name = "xrLabelContactName";
            this.xrLabelContactName.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactName.StylePriority.UseFont = false;
            this.xrLabelContactName.StylePriority.UseForeColor = false;
            this.xrLabelContactName.StylePriority.UseTextAlignment = false;
            this.xrLabelContactName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactCity
            // 
            this.xrLabelContactCity.AutoWidth = true;
            this.xrLabelContactCity.CanShrink = true;
            this.xrLabelContactCity.Dpi = 254F;
            this.xrLabelContactCity.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactCity.Name = "xrLabelContactCity";
            this.xrLabelContactCity.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactCity.StylePriority.UseFont = false;
            this.xrLabelContactCity.StylePriority.UseForeColor = false;
            this.xrLabelContactCity.StylePriority.UseTextAlignment = false;
            this.xrLabelContactCity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactZipcode
            // 
            this.xrLabelContactZipcode.AutoWidth = true;
            this.xrLabelContactZipcode.CanShrink = true;
            this.xrLabelContactZipcode.Dpi = 254F;
            this.xrLabelContactZipcode.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactZipcode.Name = "xrLabelContactZipcode";
            this.xrLabelContactZipcode.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactZipcode.StylePriority.UseFont = false;
            this.xrLabelContactZipcode.StylePriority.UseForeColor = false;
            this.xrLabelContactZipcode.StylePriority.UseTextAlignment = false;
            this.xrLabelContactZipcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactHomepage
            // 
            this.xrLabelContactHomepage.AutoWidth = true;
            this.xrLabelContactHomepage.CanShrink = true;
            this.xrLabelContactHomepage.Dpi = 254F;
            this.xrLabelContactHomepage.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactHomepage.Name = "xrLabelContactHomepage";
            this.xrLabelContactHomepage.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactHomepage.StylePriority.UseFont = false;
            this.xrLabelContactHomepage.StylePriority.UseForeColor = false;
            this.xrLabelContactHomepage.StylePriority.UseTextAlignment = false;
            this.xrLabelContactHomepage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactMail
            // 
            this.xrLabelContactMail.AutoWidth = true;
            this.xrLabelContactMail.CanShrink = true;
            this.xrLabelContactMail.Dpi = 254F;
            this.xrLabelContactMail.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactMail.Name = "xrLabelContactMail";
            this.xrLabelContactMail.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactMail.StylePriority.UseFont = false;
            this.xrLabelContactMail.StylePriority.UseForeColor = false;
            this.xrLabelContactMail.StylePriority.UseTextAlignment = false;
            this.xrLabelContactMail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactPhoneNumber
            // 
            this.xrLabelContactPhoneNumber.AutoWidth = true;
            this.xrLabelContactPhoneNumber.CanShrink = true;
            this.xrLabelContactPhoneNumber.Dpi = 254F;
            this.xrLabelContactPhoneNumber.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactPhoneNumber.Name = "xrLabelContactPhoneNumber";
            this.xrLabelContactPhoneNumber.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactPhoneNumber.StylePriority.UseFont = false;
            this.xrLabelContactPhoneNumber.StylePriority.UseForeColor = false;
            this.xrLabelContactPhoneNumber.StylePriority.UseTextAlignment = false;
            this.xrLabelContactPhoneNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelContactContactPerson
            // 
            this.xrLabelContactContactPerson.AutoWidth = true;
            this.xrLabelContactContactPerson.CanShrink = true;
            this.xrLabelContactContactPerson.Dpi = 254F;
            this.xrLabelContactContactPerson.ForeColor = System.Drawing.Color.Black;
            this.xrLabelContactContactPerson.Name = "xrLabelContactContactPerson";
            this.xrLabelContactContactPerson.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelContactContactPerson.StylePriority.UseFont = false;
            this.xrLabelContactContactPerson.StylePriority.UseForeColor = false;
            this.xrLabelContactContactPerson.StylePriority.UseTextAlignment = false;
            this.xrLabelContactContactPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrIconContactMail
            // 
            this.xrIconContactMail.Dpi = 254F;
            this.xrIconContactMail.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconContactMail.ImageSource"));
            this.xrIconContactMail.Name = "xrIconContactMail";
            this.xrIconContactMail.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconContactMail.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // xrIconContactPhoneNumber
            // 
            this.xrIconContactPhoneNumber.Dpi = 254F;
            this.xrIconContactPhoneNumber.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconContactPhoneNumber.ImageSource"));
            this.xrIconContactPhoneNumber.Name = "xrIconContactPhoneNumber";
            this.xrIconContactPhoneNumber.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconContactPhoneNumber.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // xrIconContactHomepage
            // 
            this.xrIconContactHomepage.Dpi = 254F;
            this.xrIconContactHomepage.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("svg", resources.GetString("xrIconContactHomepage.ImageSource"));
            this.xrIconContactHomepage.Name = "xrIconContactHomepage";
            this.xrIconContactHomepage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrIconContactHomepage.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            // 
            // ReportHeaderContacts
            // 
            this.ReportHeaderContacts.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel26});
            this.ReportHeaderContacts.Dpi = 254F;
            this.ReportHeaderContacts.Name = "ReportHeaderContacts";
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.ForeColor = System.Drawing.Color.Black;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseForeColor = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(ExtendedDataSheetReportViewModel);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // xrTableOfContents
            // 
            this.xrTableOfContents.BorderWidth = 0F;
            this.xrTableOfContents.Dpi = 254F;
            this.xrTableOfContents.Name = "xrTableOfContents";
            this.xrTableOfContents.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableOfContents.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTableOfContents.StylePriority.UseBorderWidth = false;
            this.xrTableOfContents.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "xrTableCell10";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelHeaderProjectNumber,
            this.xrLabelHeaderProjectNumberLabel,
            this.xrPicLogo,
            this.xrLabelHeaderProject});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // xrLabelHeaderProjectNumber
            // 
            this.xrLabelHeaderProjectNumber.Dpi = 254F;
            this.xrLabelHeaderProjectNumber.ForeColor = System.Drawing.Color.Black;
            this.xrLabelHeaderProjectNumber.Name = "xrLabelHeaderProjectNumber";
            this.xrLabelHeaderProjectNumber.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelHeaderProjectNumber.StylePriority.UseFont = false;
            this.xrLabelHeaderProjectNumber.StylePriority.UseForeColor = false;
            this.xrLabelHeaderProjectNumber.StylePriority.UseTextAlignment = false;
            this.xrLabelHeaderProjectNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelHeaderProjectNumberLabel
            // 
            this.xrLabelHeaderProjectNumberLabel.Dpi = 254F;
            this.xrLabelHeaderProjectNumberLabel.ForeColor = System.Drawing.Color.Black;
            this.xrLabelHeaderProjectNumberLabel.Name = "xrLabelHeaderProjectNumberLabel";
            this.xrLabelHeaderProjectNumberLabel.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelHeaderProjectNumberLabel.StylePriority.UseFont = false;
            this.xrLabelHeaderProjectNumberLabel.StylePriority.UseForeColor = false;
            this.xrLabelHeaderProjectNumberLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelHeaderProjectNumberLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelHeaderProject
            // 
            this.xrLabelHeaderProject.Dpi = 254F;
            this.xrLabelHeaderProject.ForeColor = System.Drawing.Color.Black;
            this.xrLabelHeaderProject.Name = "xrLabelHeaderProject";
            this.xrLabelHeaderProject.StylePriority.UseFont = false;
            this.xrLabelHeaderProject.StylePriority.UseForeColor = false;
            this.xrLabelHeaderProject.StylePriority.UseTextAlignment = false;
            this.xrLabelHeaderProject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReportPositions
            // 
            this.DetailReportPositions.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PositionDetails,
            this.PositionHeader});
            this.DetailReportPositions.DataMember = "ProjectPositionTree";
            this.DetailReportPositions.DataSource = this.objectDataSource1;
            this.DetailReportPositions.Dpi = 254F;
            this.DetailReportPositions.Level = 1;
            this.DetailReportPositions.Name = "DetailReportPositions";
            // 
            // PositionDetails
            // 
            this.PositionDetails.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPositionText,
            this.xrLabelPositionShortText,
            this.xrLine2});
            this.PositionDetails.Dpi = 254F;
            this.PositionDetails.HierarchyPrintOptions.Indent = 50.8F;
            this.PositionDetails.Name = "PositionDetails";
            this.PositionDetails.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.PositionDetails.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBandPositionDetails,
            this.SubBandPositionAppearence,
            this.SubBandPositionSearchCriteria,
            this.SubBandPositionTechnicalData,
            this.SubBandPositionAcoustic,
            this.SubBandPositionLongText,
            this.SubBandPositionTenderText,
            this.SubBandPositionOrderKey,
            this.SubBandPositionPrice});
            // 
            // xrLabelPositionText
            // 
            this.xrLabelPositionText.Dpi = 254F;
            this.xrLabelPositionText.Multiline = true;
            this.xrLabelPositionText.Name = "xrLabelPositionText";
            this.xrLabelPositionText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionText.StylePriority.UseFont = false;
            this.xrLabelPositionText.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionShortText
            // 
            this.xrLabelPositionShortText.Dpi = 254F;
            this.xrLabelPositionShortText.Multiline = true;
            this.xrLabelPositionShortText.Name = "xrLabelPositionShortText";
            this.xrLabelPositionShortText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionShortText.StylePriority.UseFont = false;
            this.xrLabelPositionShortText.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionShortText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderColor = System.Drawing.Color.Transparent;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.ForeColor = System.Drawing.Color.DarkGray;
            this.xrLine2.LineWidth = 0.5F;
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.StylePriority.UseBorderColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // SubBandPositionDetails
            // 
            this.SubBandPositionDetails.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPositionComment,
            this.xrLabel7,
            this.xrLabelPositionQuantity,
            this.xrLabelAKSKeyText,
            this.xrLabelAKSKey,
            this.xrLabelPositionCommentText,
            this.xrLabelPositionTypeText,
            this.xrLabelPositionType,
            this.xrLabelPositionInstallationText,
            this.xrLabelPositionInstallation,
            this.xrLabel27});
            this.SubBandPositionDetails.Dpi = 254F;
            this.SubBandPositionDetails.KeepTogether = true;
            this.SubBandPositionDetails.Name = "SubBandPositionDetails";
            // 
            // xrLabelPositionComment
            // 
            this.xrLabelPositionComment.CanShrink = true;
            this.xrLabelPositionComment.Dpi = 254F;
            this.xrLabelPositionComment.Name = "xrLabelPositionComment";
            this.xrLabelPositionComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionComment.SerializableRtfString = resources.GetString("xrLabelPositionComment.SerializableRtfString");
            this.xrLabelPositionComment.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelPositionComment.StylePriority.UseFont = false;
            this.xrLabelPositionComment.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrRichTextBox_BeforePrint);
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseForeColor = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionQuantity
            // 
            this.xrLabelPositionQuantity.Dpi = 254F;
            this.xrLabelPositionQuantity.Multiline = true;
            this.xrLabelPositionQuantity.Name = "xrLabelPositionQuantity";
            this.xrLabelPositionQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionQuantity.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelPositionQuantity.StylePriority.UseFont = false;
            this.xrLabelPositionQuantity.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelAKSKeyText
            // 
            this.xrLabelAKSKeyText.CanShrink = true;
            this.xrLabelAKSKeyText.Dpi = 254F;
            this.xrLabelAKSKeyText.ForeColor = System.Drawing.Color.Black;
            this.xrLabelAKSKeyText.Name = "xrLabelAKSKeyText";
            this.xrLabelAKSKeyText.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelAKSKeyText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelAKSKeyText.StylePriority.UseFont = false;
            this.xrLabelAKSKeyText.StylePriority.UseForeColor = false;
            this.xrLabelAKSKeyText.StylePriority.UseTextAlignment = false;
            this.xrLabelAKSKeyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelAKSKey
            // 
            this.xrLabelAKSKey.CanShrink = true;
            this.xrLabelAKSKey.Dpi = 254F;
            this.xrLabelAKSKey.ForeColor = System.Drawing.Color.Black;
            this.xrLabelAKSKey.Name = "xrLabelAKSKey";
            this.xrLabelAKSKey.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelAKSKey.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelAKSKey.StylePriority.UseFont = false;
            this.xrLabelAKSKey.StylePriority.UseForeColor = false;
            this.xrLabelAKSKey.StylePriority.UseTextAlignment = false;
            this.xrLabelAKSKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionCommentText
            // 
            this.xrLabelPositionCommentText.CanShrink = true;
            this.xrLabelPositionCommentText.Dpi = 254F;
            this.xrLabelPositionCommentText.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionCommentText.Name = "xrLabelPositionCommentText";
            this.xrLabelPositionCommentText.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelPositionCommentText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionCommentText.StylePriority.UseFont = false;
            this.xrLabelPositionCommentText.StylePriority.UseForeColor = false;
            this.xrLabelPositionCommentText.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionCommentText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionTypeText
            // 
            this.xrLabelPositionTypeText.CanShrink = true;
            this.xrLabelPositionTypeText.Dpi = 254F;
            this.xrLabelPositionTypeText.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionTypeText.Name = "xrLabelPositionTypeText";
            this.xrLabelPositionTypeText.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelPositionTypeText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionTypeText.StylePriority.UseFont = false;
            this.xrLabelPositionTypeText.StylePriority.UseForeColor = false;
            this.xrLabelPositionTypeText.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionTypeText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionType
            // 
            this.xrLabelPositionType.CanShrink = true;
            this.xrLabelPositionType.Dpi = 254F;
            this.xrLabelPositionType.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionType.Name = "xrLabelPositionType";
            this.xrLabelPositionType.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabelPositionType.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelPositionType.StylePriority.UseFont = false;
            this.xrLabelPositionType.StylePriority.UseForeColor = false;
            this.xrLabelPositionType.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionInstallationText
            // 
            this.xrLabelPositionInstallationText.CanShrink = true;
            this.xrLabelPositionInstallationText.Dpi = 254F;
            this.xrLabelPositionInstallationText.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionInstallationText.Name = "xrLabelPositionInstallationText";
            this.xrLabelPositionInstallationText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionInstallationText.StylePriority.UseFont = false;
            this.xrLabelPositionInstallationText.StylePriority.UseForeColor = false;
            this.xrLabelPositionInstallationText.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionInstallationText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionInstallation
            // 
            this.xrLabelPositionInstallation.CanShrink = true;
            this.xrLabelPositionInstallation.Dpi = 254F;
            this.xrLabelPositionInstallation.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionInstallation.Name = "xrLabelPositionInstallation";
            this.xrLabelPositionInstallation.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelPositionInstallation.StylePriority.UseFont = false;
            this.xrLabelPositionInstallation.StylePriority.UseForeColor = false;
            this.xrLabelPositionInstallation.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionInstallation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.ForeColor = System.Drawing.Color.Black;
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseForeColor = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandPositionAppearence
            // 
            this.SubBandPositionAppearence.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelProductDeprecated,
            this.xrLabel28,
            this.xrPictureProduct,
            this.xrPictureRoom});
            this.SubBandPositionAppearence.Dpi = 254F;
            this.SubBandPositionAppearence.KeepTogether = true;
            this.SubBandPositionAppearence.Name = "SubBandPositionAppearence";
            // 
            // xrLabelProductDeprecated
            // 
            this.xrLabelProductDeprecated.BorderColor = System.Drawing.Color.DimGray;
            this.xrLabelProductDeprecated.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLabelProductDeprecated.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabelProductDeprecated.Dpi = 254F;
            this.xrLabelProductDeprecated.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabelProductDeprecated.Name = "xrLabelProductDeprecated";
            this.xrLabelProductDeprecated.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(100, 100, 100, 100, 254F);
            this.xrLabelProductDeprecated.StylePriority.UseBorderColor = false;
            this.xrLabelProductDeprecated.StylePriority.UseBorderDashStyle = false;
            this.xrLabelProductDeprecated.StylePriority.UseBorders = false;
            this.xrLabelProductDeprecated.StylePriority.UseFont = false;
            this.xrLabelProductDeprecated.StylePriority.UseForeColor = false;
            this.xrLabelProductDeprecated.StylePriority.UseTextAlignment = false;
            this.xrLabelProductDeprecated.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.ForeColor = System.Drawing.Color.Black;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseForeColor = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureProduct
            // 
            this.xrPictureProduct.Dpi = 254F;
            this.xrPictureProduct.Name = "xrPictureProduct";
            this.xrPictureProduct.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureRoom
            // 
            this.xrPictureRoom.Dpi = 254F;
            this.xrPictureRoom.Name = "xrPictureRoom";
            this.xrPictureRoom.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // SubBandPositionSearchCriteria
            // 
            this.SubBandPositionSearchCriteria.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel29,
            this.xrTableDimLeft,
            this.xrTableDimRight});
            this.SubBandPositionSearchCriteria.Dpi = 254F;
            this.SubBandPositionSearchCriteria.Name = "SubBandPositionSearchCriteria";
            // 
            // xrLabel29
            // 
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.ForeColor = System.Drawing.Color.Black;
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseForeColor = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDimLeft
            // 
            this.xrTableDimLeft.BorderWidth = 0F;
            this.xrTableDimLeft.Dpi = 254F;
            this.xrTableDimLeft.Name = "xrTableDimLeft";
            this.xrTableDimLeft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableDimLeft.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableDimLeft.StylePriority.UseBorderWidth = false;
            this.xrTableDimLeft.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            // 
            // xrTableDimRight
            // 
            this.xrTableDimRight.BorderWidth = 0F;
            this.xrTableDimRight.Dpi = 254F;
            this.xrTableDimRight.Name = "xrTableDimRight";
            this.xrTableDimRight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableDimRight.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableDimRight.StylePriority.UseBorderWidth = false;
            this.xrTableDimRight.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            // 
            // SubBandPositionTechnicalData
            // 
            this.SubBandPositionTechnicalData.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableComfortCriteria,
            this.xrTableAirTechnology,
            this.xrTableDimensions,
            this.xrLabel30});
            this.SubBandPositionTechnicalData.Dpi = 254F;
            this.SubBandPositionTechnicalData.Name = "SubBandPositionTechnicalData";
            // 
            // xrTableComfortCriteria
            // 
            this.xrTableComfortCriteria.BorderWidth = 0F;
            this.xrTableComfortCriteria.Dpi = 254F;
            this.xrTableComfortCriteria.Name = "xrTableComfortCriteria";
            this.xrTableComfortCriteria.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableComfortCriteria.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTableComfortCriteria.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 24, 0, 254F);
            this.xrTableComfortCriteria.StylePriority.UseBorderWidth = false;
            this.xrTableComfortCriteria.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell31});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            // 
            // xrTableAirTechnology
            // 
            this.xrTableAirTechnology.BorderWidth = 0F;
            this.xrTableAirTechnology.Dpi = 254F;
            this.xrTableAirTechnology.Name = "xrTableAirTechnology";
            this.xrTableAirTechnology.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableAirTechnology.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTableAirTechnology.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 24, 0, 254F);
            this.xrTableAirTechnology.StylePriority.UseBorderWidth = false;
            this.xrTableAirTechnology.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            // 
            // xrTableDimensions
            // 
            this.xrTableDimensions.BorderWidth = 0F;
            this.xrTableDimensions.Dpi = 254F;
            this.xrTableDimensions.Name = "xrTableDimensions";
            this.xrTableDimensions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableDimensions.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTableDimensions.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrTableDimensions.StylePriority.UseBorderWidth = false;
            this.xrTableDimensions.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            // 
            // xrLabel30
            // 
            this.xrLabel30.AllowMarkupText = true;
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.ForeColor = System.Drawing.Color.Black;
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseForeColor = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandPositionAcoustic
            // 
            this.SubBandPositionAcoustic.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableAcoustic});
            this.SubBandPositionAcoustic.Dpi = 254F;
            this.SubBandPositionAcoustic.KeepTogether = true;
            this.SubBandPositionAcoustic.Name = "SubBandPositionAcoustic";
            // 
            // xrTableAcoustic
            // 
            this.xrTableAcoustic.BorderWidth = 0F;
            this.xrTableAcoustic.Dpi = 254F;
            this.xrTableAcoustic.Name = "xrTableAcoustic";
            this.xrTableAcoustic.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableAcoustic.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTableAcoustic.StylePriority.UseBorderWidth = false;
            this.xrTableAcoustic.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell21,
            this.xrTableCell8,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // SubBandPositionLongText
            // 
            this.SubBandPositionLongText.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPositionLongDescription,
            this.xrLabel31});
            this.SubBandPositionLongText.Dpi = 254F;
            this.SubBandPositionLongText.Name = "SubBandPositionLongText";
            // 
            // xrLabelPositionLongDescription
            // 
            this.xrLabelPositionLongDescription.Dpi = 254F;
            this.xrLabelPositionLongDescription.Name = "xrLabelPositionLongDescription";
            this.xrLabelPositionLongDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionLongDescription.SerializableRtfString = resources.GetString("xrLabelPositionLongDescription.SerializableRtfString");
            this.xrLabelPositionLongDescription.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionLongDescription.StylePriority.UseFont = false;
            this.xrLabelPositionLongDescription.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrRichTextBox_BeforePrint);
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.ForeColor = System.Drawing.Color.Black;
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseForeColor = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandPositionTenderText
            // 
            this.SubBandPositionTenderText.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPositionTenderText,
            this.xrTableTenderPositionText,
            this.xrLabel33});
            this.SubBandPositionTenderText.Dpi = 254F;
            this.SubBandPositionTenderText.Name = "SubBandPositionTenderText";
            // 
            // xrLabelPositionTenderText
            // 
            this.xrLabelPositionTenderText.Dpi = 254F;
            this.xrLabelPositionTenderText.Name = "xrLabelPositionTenderText";
            this.xrLabelPositionTenderText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPositionTenderText.SerializableRtfString = resources.GetString("xrLabelPositionTenderText.SerializableRtfString");
            this.xrLabelPositionTenderText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionTenderText.StylePriority.UseFont = false;
            this.xrLabelPositionTenderText.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrRichTextBox_BeforePrint);
            // 
            // xrTableTenderPositionText
            // 
            this.xrTableTenderPositionText.BorderWidth = 0F;
            this.xrTableTenderPositionText.Dpi = 254F;
            this.xrTableTenderPositionText.Name = "xrTableTenderPositionText";
            this.xrTableTenderPositionText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableTenderPositionText.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTableTenderPositionText.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrTableTenderPositionText.StylePriority.UseBorderWidth = false;
            this.xrTableTenderPositionText.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.ForeColor = System.Drawing.Color.Black;
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseForeColor = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandPositionOrderKey
            // 
            this.SubBandPositionOrderKey.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel35,
            this.xrLabelPositionOrderKey});
            this.SubBandPositionOrderKey.Dpi = 254F;
            this.SubBandPositionOrderKey.KeepTogether = true;
            this.SubBandPositionOrderKey.Name = "SubBandPositionOrderKey";
            // 
            // xrLabel35
            // 
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.ForeColor = System.Drawing.Color.Black;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseForeColor = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionOrderKey
            // 
            this.xrLabelPositionOrderKey.AutoWidth = true;
            this.xrLabelPositionOrderKey.Dpi = 254F;
            this.xrLabelPositionOrderKey.ForeColor = System.Drawing.SystemColors.Highlight;
            this.xrLabelPositionOrderKey.Name = "xrLabelPositionOrderKey";
            this.xrLabelPositionOrderKey.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabelPositionOrderKey.StylePriority.UseFont = false;
            this.xrLabelPositionOrderKey.StylePriority.UseForeColor = false;
            this.xrLabelPositionOrderKey.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionOrderKey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // SubBandPositionPrice
            // 
            this.SubBandPositionPrice.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPositionCount,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabelPositionPriceList,
            this.xrLabel36,
            this.xrLabelPositionSinglePrice,
            this.xrLabelPositionTotalPrice});
            this.SubBandPositionPrice.Dpi = 254F;
            this.SubBandPositionPrice.KeepTogether = true;
            this.SubBandPositionPrice.Name = "SubBandPositionPrice";
            // 
            // xrLabelPositionCount
            // 
            this.xrLabelPositionCount.AutoWidth = true;
            this.xrLabelPositionCount.Dpi = 254F;
            this.xrLabelPositionCount.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionCount.Name = "xrLabelPositionCount";
            this.xrLabelPositionCount.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrLabelPositionCount.StylePriority.UseFont = false;
            this.xrLabelPositionCount.StylePriority.UseForeColor = false;
            this.xrLabelPositionCount.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.ForeColor = System.Drawing.Color.Black;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseForeColor = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.ForeColor = System.Drawing.Color.Black;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 36, 0, 254F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionPriceList
            // 
            this.xrLabelPositionPriceList.AutoWidth = true;
            this.xrLabelPositionPriceList.Dpi = 254F;
            this.xrLabelPositionPriceList.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionPriceList.Name = "xrLabelPositionPriceList";
            this.xrLabelPositionPriceList.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrLabelPositionPriceList.StylePriority.UseFont = false;
            this.xrLabelPositionPriceList.StylePriority.UseForeColor = false;
            this.xrLabelPositionPriceList.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionPriceList.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.ForeColor = System.Drawing.Color.Black;
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseForeColor = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPositionSinglePrice
            // 
            this.xrLabelPositionSinglePrice.AutoWidth = true;
            this.xrLabelPositionSinglePrice.Dpi = 254F;
            this.xrLabelPositionSinglePrice.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionSinglePrice.Name = "xrLabelPositionSinglePrice";
            this.xrLabelPositionSinglePrice.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrLabelPositionSinglePrice.StylePriority.UseFont = false;
            this.xrLabelPositionSinglePrice.StylePriority.UseForeColor = false;
            this.xrLabelPositionSinglePrice.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionSinglePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPositionTotalPrice
            // 
            this.xrLabelPositionTotalPrice.AutoWidth = true;
            this.xrLabelPositionTotalPrice.Dpi = 254F;
            this.xrLabelPositionTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPositionTotalPrice.Name = "xrLabelPositionTotalPrice";
            this.xrLabelPositionTotalPrice.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 12, 0, 254F);
            this.xrLabelPositionTotalPrice.StylePriority.UseFont = false;
            this.xrLabelPositionTotalPrice.StylePriority.UseForeColor = false;
            this.xrLabelPositionTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrLabelPositionTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // PositionHeader
            // 
            this.PositionHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableOfContents,
            this.xrTableOfContentHeader});
            this.PositionHeader.Dpi = 254F;
            this.PositionHeader.Name = "PositionHeader";
            this.PositionHeader.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xrTableOfContentHeader
            // 
            this.xrTableOfContentHeader.Dpi = 254F;
            this.xrTableOfContentHeader.ForeColor = System.Drawing.Color.Black;
            this.xrTableOfContentHeader.Name = "xrTableOfContentHeader";
            this.xrTableOfContentHeader.StylePriority.UseFont = false;
            this.xrTableOfContentHeader.StylePriority.UseForeColor = false;
            this.xrTableOfContentHeader.StylePriority.UseTextAlignment = false;
            this.xrTableOfContentHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.LightGray;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // ReportTotalPrice
            // 
            this.ReportTotalPrice.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailTotalPrice});
            this.ReportTotalPrice.Dpi = 254F;
            this.ReportTotalPrice.Level = 2;
            this.ReportTotalPrice.Name = "ReportTotalPrice";
            // 
            // DetailTotalPrice
            // 
            this.DetailTotalPrice.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLine4,
            this.xrTablePositionList,
            this.xrLine3,
            this.xrLine1,
            this.xrLabelPricePriceList,
            this.xrLabelPriceTotalPrice,
            this.xrLabel9,
            this.xrLabelPriceVAT,
            this.xrLabelPriceNet,
            this.xrLabelPriceVATText,
            this.xrLabel8,
            this.xrLabel2});
            this.DetailTotalPrice.Dpi = 254F;
            this.DetailTotalPrice.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailTotalPrice.Name = "DetailTotalPrice";
            // 
            // xrLine5
            // 
            this.xrLine5.BorderColor = System.Drawing.Color.Transparent;
            this.xrLine5.Dpi = 254F;
            this.xrLine5.ForeColor = System.Drawing.Color.DarkGray;
            this.xrLine5.LineWidth = 0.5F;
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.StylePriority.UseBorderColor = false;
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderColor = System.Drawing.Color.Transparent;
            this.xrLine4.Dpi = 254F;
            this.xrLine4.ForeColor = System.Drawing.Color.DarkGray;
            this.xrLine4.LineWidth = 0.5F;
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.StylePriority.UseBorderColor = false;
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrTablePositionList
            // 
            this.xrTablePositionList.BorderWidth = 0F;
            this.xrTablePositionList.Dpi = 254F;
            this.xrTablePositionList.Name = "xrTablePositionList";
            this.xrTablePositionList.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTablePositionList.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTablePositionList.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 18, 0, 254F);
            this.xrTablePositionList.StylePriority.UseBorderWidth = false;
            this.xrTablePositionList.StylePriority.UseFont = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            // 
            // xrLine3
            // 
            this.xrLine3.BorderColor = System.Drawing.Color.Transparent;
            this.xrLine3.Dpi = 254F;
            this.xrLine3.ForeColor = System.Drawing.Color.DarkGray;
            this.xrLine3.LineWidth = 0.5F;
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.StylePriority.UseBorderColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLine1
            // 
            this.xrLine1.BorderColor = System.Drawing.Color.Transparent;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = System.Drawing.Color.DarkGray;
            this.xrLine1.LineWidth = 0.5F;
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabelPricePriceList
            // 
            this.xrLabelPricePriceList.AutoWidth = true;
            this.xrLabelPricePriceList.Dpi = 254F;
            this.xrLabelPricePriceList.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPricePriceList.Name = "xrLabelPricePriceList";
            this.xrLabelPricePriceList.StylePriority.UseFont = false;
            this.xrLabelPricePriceList.StylePriority.UseForeColor = false;
            this.xrLabelPricePriceList.StylePriority.UseTextAlignment = false;
            this.xrLabelPricePriceList.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPriceTotalPrice
            // 
            this.xrLabelPriceTotalPrice.AutoWidth = true;
            this.xrLabelPriceTotalPrice.Dpi = 254F;
            this.xrLabelPriceTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPriceTotalPrice.Name = "xrLabelPriceTotalPrice";
            this.xrLabelPriceTotalPrice.StylePriority.UseFont = false;
            this.xrLabelPriceTotalPrice.StylePriority.UseForeColor = false;
            this.xrLabelPriceTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrLabelPriceTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPriceVAT
            // 
            this.xrLabelPriceVAT.AutoWidth = true;
            this.xrLabelPriceVAT.Dpi = 254F;
            this.xrLabelPriceVAT.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPriceVAT.Name = "xrLabelPriceVAT";
            this.xrLabelPriceVAT.StylePriority.UseFont = false;
            this.xrLabelPriceVAT.StylePriority.UseForeColor = false;
            this.xrLabelPriceVAT.StylePriority.UseTextAlignment = false;
            this.xrLabelPriceVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPriceNet
            // 
            this.xrLabelPriceNet.AutoWidth = true;
            this.xrLabelPriceNet.Dpi = 254F;
            this.xrLabelPriceNet.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPriceNet.Name = "xrLabelPriceNet";
            this.xrLabelPriceNet.StylePriority.UseFont = false;
            this.xrLabelPriceNet.StylePriority.UseForeColor = false;
            this.xrLabelPriceNet.StylePriority.UseTextAlignment = false;
            this.xrLabelPriceNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPriceVATText
            // 
            this.xrLabelPriceVATText.AutoWidth = true;
            this.xrLabelPriceVATText.Dpi = 254F;
            this.xrLabelPriceVATText.ForeColor = System.Drawing.Color.Black;
            this.xrLabelPriceVATText.Name = "xrLabelPriceVATText";
            this.xrLabelPriceVATText.StylePriority.UseFont = false;
            this.xrLabelPriceVATText.StylePriority.UseForeColor = false;
            this.xrLabelPriceVATText.StylePriority.UseTextAlignment = false;
            this.xrLabelPriceVATText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.AutoWidth = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ExtendedDataSheetReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageFooter,
            this.ReportContacts,
            this.PageHeader,
            this.DetailReportPositions,
            this.ReportTotalPrice});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Dpi = 254F;
            this.LocalizationItems.AddRange(new DevExpress.XtraReports.Localization.LocalizationItem[] {
            new DevExpress.XtraReports.Localization.LocalizationItem(this.BottomMargin, "Default", "HeightF", 120F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.Detail, "Default", "HeightF", 58.42F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.DetailContacts, "Default", "HeightF", 602.1147F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.DetailTotalPrice, "Default", "HeightF", 542.8121F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "Margins", new DevExpress.Drawing.DXMargins(230F, 150F, 180F, 120F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this, "Default", "PaperKind", DevExpress.Drawing.Printing.DXPaperKind.A4),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.PageFooter, "Default", "HeightF", 281.8279F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.PageHeader, "Default", "HeightF", 349.9564F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.PositionDetails, "Default", "HeightF", 180.5486F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.PositionHeader, "Default", "HeightF", 233.0675F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.ReportHeader, "Default", "HeightF", 900.9202F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.ReportHeaderContacts, "Default", "HeightF", 130.9476F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionAcoustic, "Default", "HeightF", 142.1861F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionAppearence, "Default", "HeightF", 922.0306F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionDetails, "Default", "HeightF", 803.9209F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionLongText, "Default", "HeightF", 223.1832F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionOrderKey, "Default", "HeightF", 249.7507F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionPrice, "Default", "HeightF", 387.9841F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionSearchCriteria, "Default", "HeightF", 136.4999F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionTechnicalData, "Default", "HeightF", 512.3544F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandPositionTenderText, "Default", "HeightF", 314.4865F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandProjectDescription, "Default", "HeightF", 530.4842F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.SubBandProjectTermOfExecution, "Default", "HeightF", 280.6809F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.TopMargin, "Default", "HeightF", 180F),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactHomepage, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.210036F, 480.0004F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactHomepage, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactMail, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.199378F, 420.0002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactMail, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactPhoneNumber, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.210036F, 360F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconContactPhoneNumber, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectMail, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 369.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectMail, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectPhone, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 309.625F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectPhone, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectWeb, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 429.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrIconProjectWeb, "Default", "SizeF", new System.Drawing.SizeF(74.07288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel10, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel10, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel10, "Default", "SizeF", new System.Drawing.SizeF(466.8541F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel10, "Default", "Text", "Listen-Einzelpreis"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel10, "en", "Text", "List price per item"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel11, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel11, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 184.9995F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel11, "Default", "SizeF", new System.Drawing.SizeF(466.8541F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel11, "Default", "Text", "Anzahl"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel11, "en", "Text", "Count"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel12, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel12, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 244.9997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel12, "Default", "SizeF", new System.Drawing.SizeF(466.8541F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel12, "Default", "Text", "Gesamt-Listen-Preis"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel12, "en", "Text", "Total list price"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel19, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel19, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 25.00009F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel19, "Default", "SizeF", new System.Drawing.SizeF(750.3029F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel19, "Default", "Text", "Ausführungszeitraum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel19, "en", "Text", "Execution period"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel2, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel2, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 35.5831F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel2, "Default", "SizeF", new System.Drawing.SizeF(588.5667F, 76.00001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel2, "Default", "Text", "Positionsliste"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel2, "en", "Text", "Positionlist"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel20, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel20, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.203415F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel20, "Default", "SizeF", new System.Drawing.SizeF(466.8541F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel20, "Default", "Text", "Geplanter Start"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel20, "en", "Text", "Planned start"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel21, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel21, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.27F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel21, "Default", "SizeF", new System.Drawing.SizeF(466.8541F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel21, "Default", "Text", "Geplantes Ende"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel21, "en", "Text", "Planned end"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel24, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel24, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel24, "Default", "SizeF", new System.Drawing.SizeF(735.3603F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel24, "Default", "Text", "Projektbeschreibung"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel24, "en", "Text", "Projectdescription"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "en", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 25.00009F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "Default", "SizeF", new System.Drawing.SizeF(466.85F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "en", "SizeF", new System.Drawing.SizeF(630.9108F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "Default", "Text", "Projektbeteiligte"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel26, "en", "Text", "Project participants"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.00985082F, 25.00009F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "Default", "SizeF", new System.Drawing.SizeF(588.5568F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "Default", "Text", "Positionsdetails"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "en", "Text", "Positiondetails"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel27, "nl", "Text", "Positiegegevens"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel28, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel28, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.00985082F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel28, "Default", "SizeF", new System.Drawing.SizeF(466.85F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel28, "Default", "Text", "Darstellung"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel28, "en", "Text", "Figure"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel29, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 11.25F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))})),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel29, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(13.40454F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel29, "Default", "SizeF", new System.Drawing.SizeF(630.8958F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel29, "Default", "Text", "Auslegungsbedingungen:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel29, "en", "Text", "Design conditions:"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel30, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel30, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.01065826F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel30, "Default", "SizeF", new System.Drawing.SizeF(630.9F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel30, "Default", "Text", "Technische Daten"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel30, "en", "Text", "Technical data"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel31, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel31, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.00985082F, 24.99977F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel31, "Default", "SizeF", new System.Drawing.SizeF(630.9F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel31, "Default", "Text", "Produktvariante"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel31, "en", "Text", "Productvariant"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel33, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel33, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel33, "Default", "SizeF", new System.Drawing.SizeF(630.9F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel33, "Default", "Text", "Ausschreibungstext"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel33, "en", "Text", "Tender text"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel35, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel35, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 46.1666F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel35, "Default", "SizeF", new System.Drawing.SizeF(630.9F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel35, "Default", "Text", "Variantenschlüssel"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel35, "en", "Text", "Productkey"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel36, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel36, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel36, "Default", "SizeF", new System.Drawing.SizeF(408.65F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel36, "Default", "Text", "Preis"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel36, "en", "Text", "Price"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel4, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 16F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel4, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 47.625F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel4, "Default", "SizeF", new System.Drawing.SizeF(607.08F, 64F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel4, "Default", "Text", "Projektadresse"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel4, "en", "Text", "Projectaddress"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel6, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel6, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(255.3749F, 223.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel6, "Default", "SizeF", new System.Drawing.SizeF(29.74918F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel6, "Default", "Text", "•"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel7, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel7, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel7, "Default", "SizeF", new System.Drawing.SizeF(366.3124F, 47.99998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel7, "Default", "Text", "Anzahl"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel7, "en", "Text", "Count"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel8, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel8, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(175.11F, 241.73F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel8, "Default", "SizeF", new System.Drawing.SizeF(845.15F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel8, "Default", "Text", "Summe der Grundpositionen (netto)"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel8, "en", "Text", "Total basic items (net)"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel9, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel9, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(175.11F, 364.6108F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel9, "Default", "SizeF", new System.Drawing.SizeF(663.8752F, 48.00001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel9, "Default", "Text", "Gesamtbetrag"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabel9, "en", "Text", "Total amount"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKey, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKey, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.26F, 328.9998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKey, "Default", "SizeF", new System.Drawing.SizeF(323.9791F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKey, "Default", "Text", "[AKS-Schlüssel]"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKeyText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKeyText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.27F, 268.9999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKeyText, "Default", "SizeF", new System.Drawing.SizeF(371.604F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKeyText, "Default", "Text", "AKS-Schlüssel"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelAKSKeyText, "en", "Text", "AKS-Key"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactAdditional, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactAdditional, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.210036F, 180F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactAdditional, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactAdditional, "Default", "Text", "Zusatz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactCity, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactCity, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(141.1994F, 300.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactCity, "Default", "SizeF", new System.Drawing.SizeF(574.3284F, 47.99997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactCity, "Default", "Text", "Ort"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactContactPerson, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactContactPerson, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.209551F, 120.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactContactPerson, "Default", "SizeF", new System.Drawing.SizeF(714.3286F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactContactPerson, "Default", "Text", "Kontaktperson"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactFunction, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactFunction, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.203415F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactFunction, "Default", "SizeF", new System.Drawing.SizeF(456.9619F, 47.99999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactFunction, "Default", "Text", "Projektbearbeiter"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactFunction, "en", "Text", "Project staff"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactHomepage, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactHomepage, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(75.28352F, 480.0004F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactHomepage, "Default", "SizeF", new System.Drawing.SizeF(640.2555F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactHomepage, "Default", "Text", "Webseite"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactHomepage, "Default", "TextFormatString", "Webseite: {0}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactMail, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactMail, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(75.28352F, 420.0002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactMail, "Default", "SizeF", new System.Drawing.SizeF(640.2554F, 48.00003F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactMail, "Default", "Text", "E-Mail-Adresse"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactMail, "Default", "TextFormatString", "E-Mail: {0}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactName, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactName, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.209551F, 59.99989F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactName, "Default", "SizeF", new System.Drawing.SizeF(714.3287F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactName, "Default", "Text", "Name"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactPhoneNumber, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactPhoneNumber, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(75.28336F, 360F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactPhoneNumber, "Default", "SizeF", new System.Drawing.SizeF(640.2555F, 47.99997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactPhoneNumber, "Default", "Text", "Telefonnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactPhoneNumber, "Default", "TextFormatString", "Tel.: {0}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactStreet, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactStreet, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.210036F, 240.0002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactStreet, "Default", "SizeF", new System.Drawing.SizeF(714.3288F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactStreet, "Default", "Text", "Straße"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactZipcode, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactZipcode, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.199378F, 300.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactZipcode, "Default", "SizeF", new System.Drawing.SizeF(140F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelContactZipcode, "Default", "Text", "PLZ"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterContact, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterContact, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(188.4991F, 183.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterContact, "Default", "SizeF", new System.Drawing.SizeF(799.0416F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterContact, "Default", "Text", "Ansprechpartner"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterContact, "en", "Text", "Contact person"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterDot, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterDot, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(158.75F, 183.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterDot, "Default", "SizeF", new System.Drawing.SizeF(29.74918F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterDot, "Default", "Text", "•"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersion, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersion, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(285.7545F, 223.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersion, "Default", "SizeF", new System.Drawing.SizeF(302.8123F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersion, "Default", "Text", "1.0.0"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersionLabel, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersionLabel, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 223.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersionLabel, "Default", "SizeF", new System.Drawing.SizeF(255.375F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelFooterVersionLabel, "Default", "Text", "Dorvolia WiDim"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProject, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProject, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 99.62505F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProject, "Default", "SizeF", new System.Drawing.SizeF(1184.585F, 77.10419F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProject, "Default", "Text", "Projekt"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProject, "en", "Text", "Project"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumber, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumber, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(330.8517F, 188.7293F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumber, "Default", "SizeF", new System.Drawing.SizeF(404.5085F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumber, "Default", "Text", "Projektnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumberLabel, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumberLabel, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 188.7293F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumberLabel, "Default", "SizeF", new System.Drawing.SizeF(330.8517F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumberLabel, "Default", "Text", "Projektnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelHeaderProjectNumberLabel, "en", "Text", "Projectnumber"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionComment, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionComment, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 473.0002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionComment, "Default", "SizeF", new System.Drawing.SizeF(1715.062F, 305.9207F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCommentText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCommentText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.203415F, 413.0002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCommentText, "Default", "SizeF", new System.Drawing.SizeF(366.3108F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCommentText, "Default", "Text", "Kommentar"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCommentText, "en", "Text", "Comment"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCount, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCount, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1237.062F, 184.9995F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCount, "Default", "SizeF", new System.Drawing.SizeF(482.9236F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionCount, "Default", "Text", "0 Stck."),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallation, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallation, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.27F, 184.9998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallation, "Default", "SizeF", new System.Drawing.SizeF(568.6263F, 47.99999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallation, "Default", "Text", "[Einbauort]"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallationText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallationText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.27F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallationText, "Default", "SizeF", new System.Drawing.SizeF(366.3166F, 47.99994F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallationText, "Default", "Text", "Einbauort"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionInstallationText, "en", "Text", "Installation location"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionLongDescription, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionLongDescription, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 125.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionLongDescription, "Default", "SizeF", new System.Drawing.SizeF(1719.986F, 58.42F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionOrderKey, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F, DevExpress.Drawing.DXFontStyle.Underline)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionOrderKey, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 146.1666F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionOrderKey, "Default", "SizeF", new System.Drawing.SizeF(1720F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionOrderKey, "Default", "Text", "Variantenschlüssel + Parameter"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionPriceList, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionPriceList, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 310.9996F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionPriceList, "Default", "SizeF", new System.Drawing.SizeF(1720F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionPriceList, "Default", "Text", "(Preise nach Preisliste [JJJJ]. Preise ab Werk, zuzüglich Umsatzsteuer, + [00] % TZ bis [TT.MM.JJJJ])"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionQuantity, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionQuantity, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 184.9998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionQuantity, "Default", "SizeF", new System.Drawing.SizeF(351.27F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionQuantity, "Default", "Text", "0.000 Stck."),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionShortText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionShortText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(199.0867F, 30.57985F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionShortText, "Default", "SizeF", new System.Drawing.SizeF(1520.913F, 76F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionShortText, "Default", "Text", "Kurztext"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionShortText, "en", "Text", "Short text"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionSinglePrice, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F, DevExpress.Drawing.DXFontStyle.Underline)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionSinglePrice, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1237.062F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionSinglePrice, "Default", "SizeF", new System.Drawing.SizeF(482.9236F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionSinglePrice, "Default", "Text", "0.00 €"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTenderText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTenderText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.210036F, 125.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTenderText, "Default", "SizeF", new System.Drawing.SizeF(1713.852F, 58.41998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.00985082F, 30.57985F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionText, "Default", "SizeF", new System.Drawing.SizeF(199.0768F, 76F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionText, "Default", "Text", "1.1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTotalPrice, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F, DevExpress.Drawing.DXFontStyle.Underline)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTotalPrice, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1237.062F, 244.9997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTotalPrice, "Default", "SizeF", new System.Drawing.SizeF(482.9236F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTotalPrice, "Default", "Text", "0.00 €"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionType, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionType, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 329.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionType, "Default", "SizeF", new System.Drawing.SizeF(568.6262F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionType, "Default", "Text", "[Positionsart]"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTypeText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTypeText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 268.9999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTypeText, "Default", "SizeF", new System.Drawing.SizeF(366.3124F, 47.99998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTypeText, "Default", "Text", "Positionsart"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPositionTypeText, "en", "Text", "Positiontype"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceNet, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceNet, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1366.69F, 241.7288F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceNet, "Default", "SizeF", new System.Drawing.SizeF(346.3755F, 47.99999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceNet, "Default", "Text", "[0.000,00] €"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPricePriceList, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))})),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPricePriceList, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(16.04909F, 494.8122F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPricePriceList, "Default", "SizeF", new System.Drawing.SizeF(1703.951F, 47.99997F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPricePriceList, "Default", "Text", "(Preise nach Preisliste [JJJJ]. Preise ab Werk, zuzüglich Umsatzsteuer, + [00] % TZ bis [TT.MM.JJJJ])"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceTotalPrice, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceTotalPrice, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1366.69F, 364.6108F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceTotalPrice, "Default", "SizeF", new System.Drawing.SizeF(346.3755F, 47.99998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceTotalPrice, "Default", "Text", "[0.000,00] €"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVAT, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVAT, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1366.69F, 289.7288F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVAT, "Default", "SizeF", new System.Drawing.SizeF(346.3755F, 47.99999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVAT, "Default", "Text", "[0.000,00] €"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVATText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVATText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(175.11F, 289.73F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVATText, "Default", "SizeF", new System.Drawing.SizeF(845.15F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVATText, "Default", "Text", "Umsatzsteuer [00]%"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelPriceVATText, "en", "Text", "Sales tax [00]%"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProductDeprecated, "Default", "Font", new DevExpress.Drawing.DXFont("Arial", 22F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))})),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProductDeprecated, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(135.5833F, 188.9999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProductDeprecated, "Default", "SizeF", new System.Drawing.SizeF(1448F, 598.0001F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProductDeprecated, "Default", "Text", "Das Produkt ist nicht mehr erhältlich!"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProductDeprecated, "Default", "Visible", false),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectAdditional, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectAdditional, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 189.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectAdditional, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectAdditional, "Default", "Text", "Zusatz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectCity, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectCity, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(140.0102F, 249.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectCity, "Default", "SizeF", new System.Drawing.SizeF(574.318F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectCity, "Default", "Text", "Ort"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectEnd, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectEnd, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1000.27F, 184.9998F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectEnd, "Default", "SizeF", new System.Drawing.SizeF(323.9791F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectEnd, "Default", "Text", "01.01.2021"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectEnd, "Default", "TextFormatString", "{0:dd.MM.yyyy}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectHomepage, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectHomepage, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(74.07284F, 429.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectHomepage, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectHomepage, "Default", "Text", "Webseite"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectMail, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectMail, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(74.07284F, 369.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectMail, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectMail, "Default", "Text", "E-Mail-Adresse"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectPhone, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectPhone, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(74.07268F, 309.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectPhone, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48.00003F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectPhone, "Default", "Text", "Telefonnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStart, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStart, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1.203415F, 184.9999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStart, "Default", "SizeF", new System.Drawing.SizeF(323.9791F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStart, "Default", "Text", "01.01.2021"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStart, "Default", "TextFormatString", "{0:dd.MM.yyyy}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStreet, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStreet, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.0101738F, 129.625F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStreet, "Default", "SizeF", new System.Drawing.SizeF(714.3282F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectStreet, "Default", "Text", "Straße"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectZipcode, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectZipcode, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.0101738F, 249.6251F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectZipcode, "Default", "SizeF", new System.Drawing.SizeF(140F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelProjectZipcode, "Default", "Text", "PLZ"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProject, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProject, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 100.5417F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProject, "Default", "SizeF", new System.Drawing.SizeF(1184.585F, 77.10419F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProject, "Default", "Text", "Projekt"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProject, "en", "Text", "Project"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumber, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumber, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(304.3955F, 189.6459F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumber, "Default", "SizeF", new System.Drawing.SizeF(404.5066F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumber, "Default", "Text", "Projektnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumberLabel, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumberLabel, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.002099355F, 189.646F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumberLabel, "Default", "SizeF", new System.Drawing.SizeF(304.3934F, 48F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumberLabel, "Default", "Text", "Projektnummer"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLabelReportHeaderProjectNumberLabel, "en", "Text", "Projectnumber"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 111.5831F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine1, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 31.96173F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine2, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 106.5799F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine2, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 31.96173F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine3, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 209.7674F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine3, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 31.96173F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine4, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 337.7294F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine4, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 13.44077F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine5, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.01065826F, 351.1701F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrLine5, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 13.44077F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfo1, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfo1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1414.086F, 183.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfo1, "Default", "SizeF", new System.Drawing.SizeF(298.9792F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfo1, "Default", "TextFormatString", "Seite {0} von {1}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfo1, "en", "TextFormatString", "Page {0} from {1}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfoDate, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfoDate, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 183.4079F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfoDate, "Default", "SizeF", new System.Drawing.SizeF(158.75F, 40F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPageInfoDate, "Default", "TextFormatString", "{0:dd.MM.yyyy}"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPanel1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPanel1, "Default", "SizeF", new System.Drawing.SizeF(967.2886F, 557.0848F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPicLogo, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1215.062F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPicLogo, "Default", "SizeF", new System.Drawing.SizeF(500F, 300F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureBox1, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(1219.986F, 0F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureBox1, "Default", "SizeF", new System.Drawing.SizeF(500F, 300F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureProduct, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.00985082F, 88.99989F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureProduct, "Default", "SizeF", new System.Drawing.SizeF(775F, 775F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureRoom, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(945F, 88.99989F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrPictureRoom, "Default", "SizeF", new System.Drawing.SizeF(775F, 775F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrProjectAddress, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 337.8978F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrProjectAddress, "Default", "SizeF", new System.Drawing.SizeF(967.2886F, 498.8765F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAcoustic, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAcoustic, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.01098124F, 14.79173F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAcoustic, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 95.24995F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAirTechnology, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAirTechnology, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 271.6041F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableAirTechnology, "Default", "SizeF", new System.Drawing.SizeF(1720.001F, 63.50002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell1, "Default", "Weight", 1.5460956531039127D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell10, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell10, "Default", "Weight", 0.76838548130194816D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell11, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell11, "Default", "Weight", 1.2429037511203445D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell12, "Default", "Weight", 1.385334352997872D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell13, "Default", "Text", "125\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell13, "Default", "Weight", 1.2787627215086301D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell14, "Default", "Text", "250\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell14, "Default", "Weight", 1.27876272150863D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell15, "Default", "Text", "500\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell15, "Default", "Weight", 1.2787627215086301D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell16, "Default", "Text", "1000\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell16, "Default", "Weight", 1.2787627215086304D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "Default", "Text", "2000\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell17, "Default", "Weight", 1.2787627215086297D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell18, "Default", "Text", "4000\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell18, "Default", "Weight", 1.2787627215086297D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell19, "Default", "Text", "8000\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell19, "Default", "Weight", 1.2787627215086295D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell2, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell2, "Default", "Weight", 1.5460955906634769D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell20, "Default", "Text", "Summe"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell20, "en", "Text", "Sum"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell20, "Default", "Weight", 1.7483690567785388D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell21, "Default", "Weight", 1.4696489453473396D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell23, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell23, "Default", "Weight", 0.8478792597510725D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell24, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell24, "Default", "Weight", 2.9943063803965706D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell25, "Default", "Text", "xrTableCell25"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell25, "Default", "Weight", 0.70362482284160911D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell26, "Default", "Text", "xrTableCell26"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell26, "Default", "Weight", 1.1044113672390234D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell27, "Default", "Text", "xrTableCell27"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell27, "Default", "Weight", 1.1145437405014038D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell28, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell28, "Default", "Weight", 1.5460956531039127D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell29, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell29, "Default", "Weight", 1.5541800402682568D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell3, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell3, "Default", "Weight", 1.4960629921259843D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell30, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell30, "Default", "Weight", 1.5460956531039127D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell31, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell31, "Default", "Weight", 1.5541800402682568D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell4, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell4, "Default", "Weight", 1.496062992125984D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell5, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell5, "Default", "Weight", 1.5460956531039127D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell6, "Default", "Text", "xrTableCell2"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell6, "Default", "Weight", 1.5460955906634769D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell7, "Default", "Weight", 3.0085731391909074D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell8, "Default", "Text", "63\r\nHz"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell8, "Default", "Weight", 1.27876272150863D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell9, "Default", "Text", "xrTableCell1"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableCell9, "Default", "Weight", 3.8699017527864816D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableComfortCriteria, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableComfortCriteria, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 440.6041F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableComfortCriteria, "Default", "SizeF", new System.Drawing.SizeF(1720.001F, 63.50002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimensions, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimensions, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.01098124F, 106.9999F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimensions, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 63.50002F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimLeft, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimLeft, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(13.40454F, 72.99991F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimLeft, "Default", "SizeF", new System.Drawing.SizeF(800F, 63.5F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimRight, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 8F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimRight, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(898.0004F, 72.99991F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableDimRight, "Default", "SizeF", new System.Drawing.SizeF(800F, 63.5F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContentHeader, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork Geo Demibold", 20F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContentHeader, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 24.99993F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContentHeader, "Default", "SizeF", new System.Drawing.SizeF(466.85F, 76F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContentHeader, "Default", "Text", "Gliederung"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContentHeader, "en", "Text", "Outline"),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContents, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContents, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 139.1457F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableOfContents, "Default", "SizeF", new System.Drawing.SizeF(1720F, 63.5F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTablePositionList, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTablePositionList, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 146.2674F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTablePositionList, "Default", "SizeF", new System.Drawing.SizeF(1715.062F, 63.5F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow1, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow2, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow3, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow4, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow5, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow6, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow7, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow8, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableRow9, "Default", "Weight", 1D),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableTenderPositionText, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableTenderPositionText, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0.01098124F, 209F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTableTenderPositionText, "Default", "SizeF", new System.Drawing.SizeF(1719.99F, 63.5F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTextProjectDescription, "Default", "Font", new DevExpress.Drawing.DXFont("Fieldwork  Geo Light", 10F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTextProjectDescription, "Default", "LocationFloat", new DevExpress.Utils.PointFloat(0F, 125F)),
            new DevExpress.XtraReports.Localization.LocalizationItem(this.xrTextProjectDescription, "Default", "SizeF", new System.Drawing.SizeF(1715.062F, 380.4843F))});
            this.PageHeightF = 2970F;
            this.PageWidthF = 2100F;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "25.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTextProjectDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOfContents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableComfortCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAirTechnology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDimensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAcoustic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionLongDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrLabelPositionTenderText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTenderPositionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePositionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
}
