/*
 * A DevExpress report for an extended product data sheet. Its bands and controls are built by
 * InitializeComponent, and its content is driven from outside through a flat set of properties.
 * Callers assign a view model, which is stored as the object data source. Boolean properties
 * switch bands, sub-bands and labels on or off. String properties write text straight into labels
 * or rich-text controls. Several setters keep two controls in step, or show an icon or caption
 * only when the value is not blank. Two events pass handlers on to the BeforePrint of the contacts
 * and position detail bands, so callers can refill the per-row properties before each row prints.
 */
using DevExpress.XtraReports.UI;
using System;
using DevExpress.XtraRichEdit.API.Native;
using Dorvolia.Configuration;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Reports
{
    public partial class ExtendedDataSheetReport : XtraReport
    {
        /// <summary>
        /// Designer-created fields. Each is assigned by InitializeComponent, so every property
        /// below depends on the constructor having run it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRPictureBox xrPicLogo;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabelFooterVersionLabel;
        private XRLabel xrLabelFooterContact;
        private XRPageInfo xrPageInfoDate;
        private XRLabel xrLabel24;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DetailReportBand ReportContacts;
        private DetailBand DetailContacts;
        private ReportHeaderBand ReportHeaderContacts;
        private XRLabel xrLabel26;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabelHeaderProject;
        private DetailReportBand DetailReportPositions;
        private DetailBand PositionDetails;
        private ReportHeaderBand PositionHeader;
        private XRLabel xrLabelPositionQuantity;
        private XRLabel xrLabelPositionShortText;
        private XRLine xrLine2;
        private XRLabel xrLabel27;
        private XRControlStyle xrControlStyle1;
        private XRLabel xrTableOfContentHeader;
        private SubBand SubBandPositionAppearence;
        private XRLabel xrLabel28;
        private XRPictureBox xrPictureProduct;
        private XRPictureBox xrPictureRoom;
        private SubBand SubBandPositionSearchCriteria;
        private XRLabel xrLabel29;
        private XRTable xrTableDimLeft;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTable xrTableDimRight;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private SubBand SubBandPositionTechnicalData;
        private XRLabel xrLabel30;
        private SubBand SubBandPositionLongText;
        private XRLabel xrLabel31;
        private SubBand SubBandPositionTenderText;
        private XRLabel xrLabel33;
        private XRTable xrTableAcoustic;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTable xrTableDimensions;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private SubBand SubBandPositionOrderKey;
        private XRLabel xrLabel35;
        private XRLabel xrLabelPositionOrderKey;
        private SubBand SubBandPositionPrice;
        private XRLabel xrLabelPositionPriceList;
        private XRLabel xrLabel36;
        private XRLabel xrLabelPositionSinglePrice;
        private XRLabel xrLabelPositionTotalPrice;
        private DetailReportBand ReportTotalPrice;
        private DetailBand DetailTotalPrice;
        private XRLabel xrLabelPriceVAT;
        private XRLabel xrLabelPriceNet;
        private XRLabel xrLabelPriceVATText;
        private XRLabel xrLabel8;
        private XRLabel xrLabel2;
        private XRLabel xrLabelPriceTotalPrice;
        private XRLabel xrLabel9;
        private XRLabel xrLabelPricePriceList;
        private XRPanel xrProjectAddress;
        private XRLabel xrLabelProjectStreet;
        private XRLabel xrLabelProjectAdditional;
        private XRLabel xrLabelProjectZipcode;
        private XRLabel xrLabelProjectCity;
        private XRLabel xrLabelProjectPhone;
        private XRLabel xrLabelProjectMail;
        private XRLabel xrLabelProjectHomepage;
        private SubBand SubBandProjectTermOfExecution;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabelProjectStart;
        private XRLabel xrLabelProjectEnd;
        private SubBand SubBandProjectDescription;
        private XRTable xrTableOfContents;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTable xrTableTenderPositionText;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private SubBand SubBandPositionDetails;
        private XRLabel xrLabelAKSKeyText;
        private XRLabel xrLabelAKSKey;
        private XRLabel xrLabelPositionCommentText;
        private XRLabel xrLabelPositionTypeText;
        private XRLabel xrLabelPositionType;
        private XRLabel xrLabelPositionInstallationText;
        private XRLabel xrLabelPositionInstallation;
        private XRLabel xrLabelProductDeprecated;
        private SubBand SubBandPositionAcoustic;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRLabel xrLabelHeaderProjectNumber;
        private XRLabel xrLabelHeaderProjectNumberLabel;
        private XRLabel xrLabel4;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabelReportHeaderProject;
        private XRLabel xrLabelReportHeaderProjectNumberLabel;
        private XRLabel xrLabelReportHeaderProjectNumber;
        private XRPictureBox xrIconProjectWeb;
        private XRPictureBox xrIconProjectMail;
        private XRPictureBox xrIconProjectPhone;
        private XRLabel xrLabelFooterVersion;
        private XRLabel xrLabel6;
        private XRLabel xrLabelFooterDot;
        private XRLabel xrLabelPositionText;
        private XRLabel xrLabel7;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabelPositionCount;
        private XRLine xrLine3;
        private XRLine xrLine1;
        private XRLine xrLine5;
        private XRLine xrLine4;
        private XRTable xrTablePositionList;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTable xrTableAirTechnology;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTable xrTableComfortCriteria;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRPanel xrPanel1;
        private XRLabel xrLabelContactFunction;
        private XRLabel xrLabelContactAdditional;
        private XRLabel xrLabelContactStreet;
        private XRLabel xrLabelContactName;
        private XRLabel xrLabelContactCity;
        private XRLabel xrLabelContactZipcode;
        private XRLabel xrLabelContactHomepage;
        private XRLabel xrLabelContactMail;
        private XRLabel xrLabelContactPhoneNumber;
        private XRLabel xrLabelContactContactPerson;
        private XRPictureBox xrIconContactMail;
        private XRPictureBox xrIconContactPhoneNumber;
        private XRPictureBox xrIconContactHomepage;
        private XRRichText xrTextProjectDescription;
        private XRRichText xrLabelPositionComment;
        private XRRichText xrLabelPositionLongDescription;
        private XRRichText xrLabelPositionTenderText;

        /// <summary>
        /// Created eagerly with each report instance, outside the designer's components container.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditDocumentServer richDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();

        /// <summary>
        /// Fixed at 1.5 for the life of the instance, because it is readonly and set only here.
        /// </summary>
        private readonly float lineSpacing = 1.5f;

        public ExtendedDataSheetReport()
        {
            // InitializeComponent must come first: it creates the bands and controls that Reset
            // and every wrapper property below dereference.
            InitializeComponent();
            Reset();
        }

        /// <summary>
        /// Wrapper
        /// </summary>
        public event BeforePrintEventHandler DetailContactsBeforePrint
        {
            // The handler is attached directly to the contacts detail band, so it runs before each
            // contact row is printed. The report keeps no handler list of its own.
            add
            {
                DetailContacts.BeforePrint += value;
            }
            // Detaching works only with the same delegate instance that was attached; otherwise
            // the band keeps calling the old handler.
            remove
            {
                DetailContacts.BeforePrint -= value;
            }
        }

        /// <summary>
        /// Wrapper
        /// </summary>
        public event BeforePrintEventHandler DetailPositionsBeforePrint
        {
            // The handler goes onto the position detail band's BeforePrint, so it runs once per
            // position row. That is the point where the per-row Position properties below can be
            // filled in.
            add
            {
                PositionDetails.BeforePrint += value;
            }
            // Removing must pass the same delegate that was added, as with any event.
            remove
            {
                PositionDetails.BeforePrint -= value;
            }
        }

        /// <summary>
        /// The view model has no backing field of its own; it lives only as objectDataSource1's
        /// DataSource. The getter returns null if nothing was assigned. It throws
        /// InvalidCastException if some other object type was placed in the data source.
        /// </summary>
        public ExtendedDataSheetReportViewModel ViewModel
        {
            get
            {
                return (ExtendedDataSheetReportViewModel)objectDataSource1.DataSource;
            }
            set
            {
                objectDataSource1.DataSource = value;
            }
        }

        /// <summary>
        /// Like the other flags below, this reads and writes the control's Visible directly, so the
        /// control itself is the only state.
        /// </summary>
        public bool IsReportHeaderVisible
        {
            get => ReportHeader.Visible;
            set => ReportHeader.Visible = value;
        }

        public bool IsReportContactsVisible
        {
            get => ReportContacts.Visible;
            set => ReportContacts.Visible = value;
        }

        public bool IsProjectAddressVisible
        {
            get => xrProjectAddress.Visible;
            set => xrProjectAddress.Visible = value;
        }

        /// <summary>
        /// Only the three project labels in the page header are switched; the page header band
        /// stays visible. The getter reads the project label alone, and the setter keeps the other
        /// two labels in step with it.
        /// </summary>
        public bool IsPageHeaderVisible
        {
            get => xrLabelHeaderProject.Visible;
            set
            {
                xrLabelHeaderProject.Visible = value;
                xrLabelHeaderProjectNumberLabel.Visible = value;
                xrLabelHeaderProjectNumber.Visible = value;
            }
        }

        public bool IsProjectTermOfExecutionVisible
        {
            get => SubBandProjectTermOfExecution.Visible;
            set => SubBandProjectTermOfExecution.Visible = value;
        }

        public bool IsProjectDescriptionVisible
        {
            get => SubBandProjectDescription.Visible;
            set => SubBandProjectDescription.Visible = value;
        }

        /// <summary>
        /// Controls the header band of the positions detail report, which is separate from the
        /// per-position detail band below.
        /// </summary>
        public bool IsPositionHeaderVisible
        {
            get => PositionHeader.Visible;
            set => PositionHeader.Visible = value;
        }

        public bool IsPositionDetailsVisible
        {
            get => PositionDetails.Visible;
            set => PositionDetails.Visible = value;
        }

        /// <summary>
        /// Exposes the position detail band itself, for anything the wrapper properties and the
        /// DetailPositionsBeforePrint event do not cover.
        /// </summary>
        public DetailBand BandPositionDetails
        {
            get => PositionDetails;
        }

        /// <summary>
        /// Switches the whole acoustic sub-band, not just the acoustic table inside it.
        /// </summary>
        public bool IsAcousticTableVisible
        {
            get => SubBandPositionAcoustic.Visible;
            set => SubBandPositionAcoustic.Visible = value;
        }

        /// <summary>
        /// Hides or shows the complete total-price detail report band.
        /// </summary>
        public bool IsReportTotalPriceVisible
        {
            get => ReportTotalPrice.Visible;
            set => ReportTotalPrice.Visible = value;
        }

        /// <summary>
        /// One value feeds both the page header label and the report header label, so the two
        /// always show the same project text. The getter reads the page header copy.
        /// </summary>
        public string PageHeaderProject
        {
            get => xrLabelHeaderProject.Text;
            set
            {
                xrLabelHeaderProject.Text = value;
                xrLabelReportHeaderProject.Text = value;
            }
        }
        /// <summary>
        /// Like PageHeaderProject: the number is written to both header labels and read back from
        /// the page header label.
        /// </summary>
        public string PageHeaderProjectNumber
        {
            get => xrLabelHeaderProjectNumber.Text;
            set
            {
                xrLabelHeaderProjectNumber.Text = value;
                xrLabelReportHeaderProjectNumber.Text = value;
            }
        }

        /// <summary>
        /// Taken as ready-made text; any date formatting must happen before assignment.
        /// </summary>
        public string ProjectStart
        {
            get => xrLabelProjectStart.Text;
            set => xrLabelProjectStart.Text = value;
        }
        public string ProjectEnd
        {
            get => xrLabelProjectEnd.Text;
            set => xrLabelProjectEnd.Text = value;
        }
        /// <summary>
        /// Goes through the rich-text control's Text property, so the description is given as plain
        /// text rather than formatted content.
        /// </summary>
        public string ProjectDescription
        {
            get => xrTextProjectDescription.Text;
            set => xrTextProjectDescription.Text = value;
        }
        public string ProjectStreet
        {
            get => xrLabelProjectStreet.Text;
            set => xrLabelProjectStreet.Text = value;
        }
        public string ProjectAdditional
        {
            get => xrLabelProjectAdditional.Text;
            set => xrLabelProjectAdditional.Text = value;
        }
        public string ProjectZipcode
        {
            get => xrLabelProjectZipcode.Text;
            set => xrLabelProjectZipcode.Text = value;
        }
        public string ProjectCity
        {
            get => xrLabelProjectCity.Text;
            set => xrLabelProjectCity.Text = value;
        }
        /// <summary>
        /// The phone icon is shown only for a non-blank value. For example, null, "" and "   " all
        /// hide it, while "0123" shows it. The label receives the value unchanged in every case.
        /// </summary>
        public string ProjectPhone
        {
            get => xrLabelProjectPhone.Text;
            set
            {
                xrLabelProjectPhone.Text = value;
                xrIconProjectPhone.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }
        /// <summary>
        /// Same rule as ProjectPhone: the mail icon follows whether the value is blank.
        /// </summary>
        public string ProjectMail
        {
            get => xrLabelProjectMail.Text;
            set
            {
                xrLabelProjectMail.Text = value;
                xrIconProjectMail.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }
        /// <summary>
        /// The web icon is visible only when the homepage text is not null, empty or whitespace.
        /// </summary>
        public string ProjectHomepage
        {
            get => xrLabelProjectHomepage.Text;
            set
            {
                xrLabelProjectHomepage.Text = value;
                xrIconProjectWeb.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }

        /// <summary>
        /// These contact labels hold plain text, not bindings, so a value stays until it is set
        /// again. When the band prints several contacts, each handler call must set every field, or
        /// the previous contact's text carries over.
        /// </summary>
        public string ContactFunction
        {
            get => xrLabelContactFunction.Text;
            set => xrLabelContactFunction.Text = value;
        }
        public string ContactPerson
        {
            get => xrLabelContactContactPerson.Text;
            set => xrLabelContactContactPerson.Text = value;
        }
        public string ContactName
        {
            get => xrLabelContactName.Text;
            set => xrLabelContactName.Text = value;
        }
        public string ContactStreet
        {
            get => xrLabelContactStreet.Text;
            set => xrLabelContactStreet.Text = value;
        }
        public string ContactAdditional
        {
            get => xrLabelContactAdditional.Text;
            set => xrLabelContactAdditional.Text = value;
        }
        public string ContactZipcode
        {
            get => xrLabelContactZipcode.Text;
            set => xrLabelContactZipcode.Text = value;
        }
        public string ContactCity
        {
            get => xrLabelContactCity.Text;
            set => xrLabelContactCity.Text = value;
        }
        /// <summary>
        /// The phone icon is hidden for a blank number, so no icon appears without a value beside
        /// it. The label is still set to the given text.
        /// </summary>
        public string ContactPhoneNumber
        {
            get => xrLabelContactPhoneNumber.Text;
            set
            {
                xrLabelContactPhoneNumber.Text = value;
                xrIconContactPhoneNumber.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }
        /// <summary>
        /// The mail icon is shown only for a non-blank mail value.
        /// </summary>
        public string ContactMail
        {
            get => xrLabelContactMail.Text;
            set
            {
                xrLabelContactMail.Text = value;
                xrIconContactMail.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }
        /// <summary>
        /// The homepage icon follows the same non-blank rule as the other contact icons.
        /// </summary>
        public string ContactHomepage
        {
            get => xrLabelContactHomepage.Text;
            set
            {
                xrLabelContactHomepage.Text = value;
                xrIconContactHomepage.Visible = !string.IsNullOrWhiteSpace(value);
            }
        }

        /// <summary>
        /// Each of these flags toggles one sub-band of the position detail band. They are
        /// independent, so any combination of sections can be printed.
        /// </summary>
        public bool IsSubBandPositionDetailsVisible
        {
            get => SubBandPositionDetails.Visible;
            set => SubBandPositionDetails.Visible = value;
        }
        public bool IsSubBandPositionAppearenceVisible
        {
            get => SubBandPositionAppearence.Visible;
            set => SubBandPositionAppearence.Visible = value;
        }
        public bool IsSubBandPositionSearchCriteriaVisible
        {
            get => SubBandPositionSearchCriteria.Visible;
            set => SubBandPositionSearchCriteria.Visible = value;
        }
        public bool IsSubBandPositionTechnicalDataVisible
        {
            get => SubBandPositionTechnicalData.Visible;
            set => SubBandPositionTechnicalData.Visible = value;
        }
        public bool IsSubBandPositionLongTextVisible
        {
            get => SubBandPositionLongText.Visible;
            set => SubBandPositionLongText.Visible = value;
        }
        public bool IsSubBandPositionTenderTextVisible
        {
            get => SubBandPositionTenderText.Visible;
            set => SubBandPositionTenderText.Visible = value;
        }
        public bool IsSubBandPositionOrderKeyVisible
        {
            get => SubBandPositionOrderKey.Visible;
            set => SubBandPositionOrderKey.Visible = value;
        }
        public bool IsSubBandPositionPriceVisible
        {
            get => SubBandPositionPrice.Visible;
            set => SubBandPositionPrice.Visible = value;
        }

        /// <summary>
        /// A single set of labels serves every position row, and each value persists until
        /// overwritten. Anything not set for the current row still shows the previous row's text.
        /// </summary>
        public string PositionQuantity
        {
            get => xrLabelPositionQuantity.Text;
            set => xrLabelPositionQuantity.Text = value;
        }
        public string PositionText
        {
            get => xrLabelPositionText.Text;
            set => xrLabelPositionText.Text = value;
        }
        public string PositionShortText
        {
            get => xrLabelPositionShortText.Text;
            set => xrLabelPositionShortText.Text = value;
        }
        /// <summary>
        /// The Bookmark on the short-text label is what gives the position its entry in the
        /// report's document map.
        /// </summary>
        public string PositionBookmark
        {
            get => xrLabelPositionShortText.Bookmark;
            set => xrLabelPositionShortText.Bookmark = value;
        }
        /// <summary>
        /// Stored in the short-text label's Tag, an untyped slot that nothing else here reads.
        /// Whoever consumes it must cast it back to its real type.
        /// </summary>
        public object PositionTargetBrick
        {
            get => xrLabelPositionShortText.Tag;
            set => xrLabelPositionShortText.Tag = value;
        }
        public string PositionType
        {
            get => xrLabelPositionType.Text;
            set => xrLabelPositionType.Text = value;
        }
        /// <summary>
        /// The value label and its caption label are switched together, so a caption never appears
        /// without its value. The getter reads the value label.
        /// </summary>
        public bool IsPositionTypeVisible
        {
            get => xrLabelPositionType.Visible;
            set
            {
                xrLabelPositionType.Visible = value;
                xrLabelPositionTypeText.Visible = value;
            }
        }

        /// <summary>
        /// The caption is derived from the value. A blank value such as "" or "  " clears the
        /// caption to null, while any other text sets the glossary installation-site caption. Only
        /// the caption's text changes, never its visibility, and the value label always gets the
        /// given text.
        /// </summary>
        public string PositionInstallation
        {
            get => xrLabelPositionInstallation.Text;
            set
            {
                xrLabelPositionInstallation.Text = value;
                if (String.IsNullOrWhiteSpace(value))
                {
                    xrLabelPositionInstallationText.Text = null;
                }
                else
                {
                    xrLabelPositionInstallationText.Text = Glossary.Logic_Base.XDataSheet_InstallationSite;
                }
            }
        }

        /// <summary>
        /// The blank check runs on the value passed in, not on the rich-text control's resulting
        /// Text. A non-blank value brings in the glossary comment caption, and a blank one clears
        /// the caption to null.
        /// </summary>
        public string PositionComment
        {
            get => xrLabelPositionComment.Text;
            set
            {
                xrLabelPositionComment.Text = value;
                if (String.IsNullOrWhiteSpace(value))
                {
                    xrLabelPositionCommentText.Text = null;
                }
                else
                {
                    xrLabelPositionCommentText.Text = Glossary.Dimensioning.Comment;
                }
            }
        }

        /// <summary>
        /// Same caption rule as PositionInstallation. A non-blank key sets the glossary AKS
        /// caption, and null or whitespace clears it, so the key label is never left with a caption
        /// over nothing.
        /// </summary>
        public string PositionAKSKey
        {
            get => xrLabelAKSKey.Text;
            set
            {
                xrLabelAKSKey.Text = value;
                if (String.IsNullOrWhiteSpace(value))
                {
                    xrLabelAKSKeyText.Text = null;
                }
                else
                {
                    xrLabelAKSKeyText.Text = Glossary.Dimensioning.AKSKey;
                }
            }
        }

        /// <summary>
        /// Set as plain text on the rich-text control; like the other position values, it persists
        /// across rows until reassigned.
        /// </summary>
        public string PositionLongDescription
        {
            get => xrLabelPositionLongDescription.Text;
            set => xrLabelPositionLongDescription.Text = value;
        }

        /// <summary>
        /// Written through the rich-text control's Text, so the tender text arrives as plain text
        /// without formatting.
        /// </summary>
        public string PositionTenderText
        {
            get => xrLabelPositionTenderText.Text;
            set => xrLabelPositionTenderText.Text = value;
        }
    }
}
