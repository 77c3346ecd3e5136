#nullable disable

#pragma warning disable CA1416

namespace Dorvolia.Wpf.Dimensioning.Reports
{
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;

    #region ExtendedDataSheetReport

    /// <summary>
    ///  DevExpress report for extended data sheet.
    /// </summary>
    public partial class ExtendedDataSheetReport : XtraReport
    {
        // Position order key value
        public string PositionOrderKey
        {
            // All position values are plain strings, so callers must format prices and counts
            // before assigning them.
            get => xrLabelPositionOrderKey.Text;
            set => xrLabelPositionOrderKey.Text = value;
        }

        // Position order key link value
        public string PositionOrderKeyLink
        {
            // Setting NavigateUrl makes the order key label a clickable link in exported output.
            // An empty value leaves it as plain text.
            get => xrLabelPositionOrderKey.NavigateUrl;
            set => xrLabelPositionOrderKey.NavigateUrl = value;
        }

        // Position single price value
        public string PositionSinglePrice
        {
            get => xrLabelPositionSinglePrice.Text;
            set => xrLabelPositionSinglePrice.Text = value;
        }

        // Position count value
        public string PositionCount
        {
            get => this.xrLabelPositionCount.Text;
            set => this.xrLabelPositionCount.Text = value;
        }

        // Position total price value
        public string PositionTotalPrice
        {
            get => this.xrLabelPositionTotalPrice.Text;
            set => this.xrLabelPositionTotalPrice.Text = value;
        }

        // Position price list value
        public string PositionPriceList
        {
            get => this.xrLabelPositionPriceList.Text;
            set => this.xrLabelPositionPriceList.Text = value;
        }

        // Report logo
        public Image Logo
        {
            // Assigning null clears the logo picture.
            get => this.xrPicLogo.Image;
            set => this.xrPicLogo.Image = value;
        }

        // Table of contents table
        public DevExpress.XtraReports.UI.XRTable TableOfContentTable => this.xrTableOfContents;

        // Product image
        public DevExpress.XtraReports.UI.XRPictureBox PictureProduct => this.xrPictureProduct;

        // Room image
        public DevExpress.XtraReports.UI.XRPictureBox PictureRoom => this.xrPictureRoom;

        // If True, the deprecated information for the position will be visible
        public bool IsProductDeprecated
        {
            // The deprecated notice is controlled only through the label's visibility, so its text
            // stays fixed in the layout.
            get => this.xrLabelProductDeprecated.Visible;
            set => this.xrLabelProductDeprecated.Visible = value;
        }

        // Product image
        public Image ProductImage
        {
            // Image, ImageSource and ImageUrl all target the same picture box. Whichever the
            // control gives precedence to determines what prints, so set only one of them.
            get => this.xrPictureProduct.Image;
            set => this.xrPictureProduct.Image = value;
        }

        // Product image source
        public ImageSource ProductImageSource
        {
            get => this.xrPictureProduct.ImageSource;
            set => this.xrPictureProduct.ImageSource = value;
        }

        // Product image URL
        public string ProductImageUrl
        {
            get => this.xrPictureProduct.ImageUrl;
            set => this.xrPictureProduct.ImageUrl = value;
        }

        // Room image
        public Image RoomImage
        {
            get => this.xrPictureRoom.Image;
            set => this.xrPictureRoom.Image = value;
        }

        // Room image source
        public ImageSource RoomImageSource
        {
            get => this.xrPictureRoom.ImageSource;
            set => this.xrPictureRoom.ImageSource = value;
        }

        // Room image URL
        public string RoomImageUrl
        {
            get => this.xrPictureRoom.ImageUrl;
            set => this.xrPictureRoom.ImageUrl = value;
        }

        // Design conditions tables, left and right
        public DevExpress.XtraReports.UI.XRTable DimensioningLeftTable => this.xrTableDimLeft;

        public DevExpress.XtraReports.UI.XRTable DimensioningRightTable => this.xrTableDimRight;

        // Tendering text table
        public DevExpress.XtraReports.UI.XRTable TenderPositionText => this.xrTableTenderPositionText;

        // Dimensions table
        public DevExpress.XtraReports.UI.XRTable DimensionsTable => this.xrTableDimensions;

        // Air technology table
        public DevExpress.XtraReports.UI.XRTable AirTechnologyTable => this.xrTableAirTechnology;

        // Comfort criteria table
        public DevExpress.XtraReports.UI.XRTable ComfortCriteriaTable => this.xrTableComfortCriteria;

        // Acoustic table
        public DevExpress.XtraReports.UI.XRTable AcousticTable => this.xrTableAcoustic;

        // Position list table
        public DevExpress.XtraReports.UI.XRTable PositionListTable => this.xrTablePositionList;

        // Report total price net value
        public string NetPrice
        {
            get => this.xrLabelPriceNet.Text;
            set => this.xrLabelPriceNet.Text = value;
        }

        // Report total price VAT value
        public string VAT
        {
            get => this.xrLabelPriceVAT.Text;
            set => this.xrLabelPriceVAT.Text = value;
        }

        // Report total price VAT text value
        public string VATText
        {
            get => this.xrLabelPriceVATText.Text;
            set => this.xrLabelPriceVATText.Text = value;
        }

        // Report total price value
        public string TotalPrice
        {
            get => this.xrLabelPriceTotalPrice.Text;
            set => this.xrLabelPriceTotalPrice.Text = value;
        }

        // Report total price price list value
        public string PricePriceList
        {
            get => this.xrLabelPricePriceList.Text;
            set => this.xrLabelPricePriceList.Text = value;
        }

        /*
         * Dimensioning report page footer area
         */

        // If true, the report footer creation date will be visible
        public bool IsFooterDateVisible
        {
            // This toggles only the date page-info control, not the whole footer band.
            get => this.xrPageInfoDate.Visible;
            set => this.xrPageInfoDate.Visible = value;
        }

        // If true, the report footer contact will be visible
        public bool IsPageFooterContactVisible
        {
            // Hiding the contact label leaves the dot separator's visibility unchanged.
            get => this.xrLabelFooterContact.Visible;
            set => this.xrLabelFooterContact.Visible = value;
        }

        // Page footer contact
        public string PageFooterContact
        {
            get => this.xrLabelFooterContact.Text;
            set
            {
                // Workaround: use separate properties for contacts and version

                // Remove dot when contact is empty
                // Contact and version are separated by a dot.
                if (string.IsNullOrWhiteSpace(value))
                {
                    // The separating dot is hidden for null, empty or whitespace-only contacts.
                    // This setter never sets it visible again, so its visibility after a blank
                    // value depends on its initial state.
                    this.xrLabelFooterDot.Visible = false;
                }
                // Assign value
                this.xrLabelFooterContact.Text = value;
            }
        }

        // Page footer version
        public string PageFooterVersion
        {
            get => this.xrLabelFooterVersion.Text;
            set => this.xrLabelFooterVersion.Text = value;
        }

        // Assign true if the document was created using Create document in order to prevent
        // to show the report header and footer if no report was created before
        public bool IsDocumentCreated { get; set; }

        /// <summary>
        /// Resets the current state of the report, returning it to its initial configuration.
        /// </summary>
        private void Reset()
        {
            // Visibility flags are cleared before the text fields, so hidden sections never show
            // partially reset data. Text fields are set to empty strings rather than null.
            IsReportHeaderVisible = false;
            IsProjectAddressVisible = false;
            IsProjectTermOfExecutionVisible = false;
            IsProjectDescriptionVisible = false;
            IsPageHeaderVisible = false;
            IsReportContactsVisible = false;
            IsPositionHeaderVisible = false;
            IsReportTotalPriceVisible = false;
            IsPositionDetailsVisible = false;
            IsAcousticTableVisible = false;
            PageHeaderProject = "";
            PageHeaderProjectNumber = "";
            ProjectAdditional = "";
            ProjectCity = "";
            ProjectDescription = "";
            ProjectEnd = "";
            ProjectHomepage = "";
            ProjectMail = "";
            ProjectPhone = "";
            ProjectStart = "";
            ProjectStreet = "";
            ProjectZipcode = "";
            ContactPerson = "";
            ContactFunction = "";
            ContactName = "";
            ContactStreet = "";
            ContactAdditional = "";
            ContactZipcode = "";
            ContactCity = "";
            ContactPhoneNumber = "";
            ContactMail = "";
            ContactHomepage = "";
            PositionQuantity = "";
            PositionShortText = "";
            PositionType = "";
            PositionInstallation = "";
            PositionComment = "";
            PositionAKSKey = "";
            PositionLongDescription = "";
            PositionTenderText = "";
            PositionOrderKey = "";
            PositionSinglePrice = "";
            PositionTotalPrice = "";
            PositionPriceList = "";
            IsProductDeprecated = false;

            NetPrice = "";
            VAT = "";
            VATText = "";
            TotalPrice = "";
            PricePriceList = "";
        }

        /// <summary>
        /// Handles the disposal of resources when the report is being disposed.
        /// </summary>
        protected override void OnDisposing()
        {
            base.OnDisposing();
            // The base teardown runs first. After it, the data source and the rich edit server
            // used by SetLineSpacing are released, so no rich text box may print after disposal.
            this.objectDataSource1.Dispose();
            this.richDocumentServer.Dispose();
        }

        /// <summary>
        /// Positions the product image to the left edge of the page.
        /// </summary>
        public void AnchorProductImageLeft()
        {
            // LeftF is measured from the left edge of the containing band, so 0 places the picture
            // flush against the printable area after the left margin.
            this.PictureProduct.LeftF = 0;
        }

        /// <summary>
        /// Repositions the product image horizontally such that it is centered on the page.
        /// </summary>
        public void CentralizeProductImage()
        {
            // The width is read before the position is computed, so any resizing of the picture
            // must happen before this call.
            var imageWidth = this.PictureProduct.WidthF;
            // Voll krachz but works.
            var newLeft = ((this.PageWidth) / 2) + (this.Margins.Left / 2f)  - (imageWidth);
            this.PictureProduct.LeftF = newLeft;
        }

        /// <summary>
        /// Handle rich text line spacing.
        /// </summary>
        /// <remarks>Could be refactored and moved to helper class.</remarks>
        private void xrRichTextBox_BeforePrint(object sender, CancelEventArgs e)
        {
            // Check if sender is a richt text box
            if (sender is XRRichText richText)
            {
                // Set line spacing
                this.SetLineSpacing(richText);
            }
        }

        /// <summary>
        /// Set line spacing and alignment for rich text.
        /// </summary>
        private void SetLineSpacing(XRRichText richText)
        {
            // Load text into RichEditDocumentServer
            richDocumentServer.Document.Text = richText.Text;

            // Set line spacing
            richDocumentServer.Document.DefaultParagraphProperties.LineSpacingType = ParagraphLineSpacing.Multiple;
            // The text box Text is copied into the shared richDocumentServer as plain text, so any
            // earlier formatting is replaced by these default paragraph settings. The box then
            // receives the server's RTF output. Each call overwrites the whole document, so
            // nothing from a previously printed box carries over.
            richDocumentServer.Document.DefaultParagraphProperties.LineSpacingMultiplier = lineSpacing;

            // Set alignment (like justified)
            richDocumentServer.Document.DefaultParagraphProperties.Alignment = ParagraphAlignment.Justify;

            // Set formatted text
            richText.Text = richDocumentServer.RtfText;
        }

        /// <summary>
        /// Releases the components of the report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are only released on an explicit Dispose, not from a finalizer. Base
            // disposal always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    #endregion
}
