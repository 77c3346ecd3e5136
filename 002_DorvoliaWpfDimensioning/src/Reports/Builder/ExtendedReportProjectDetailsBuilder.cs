using System.Drawing;
using System.IO;
using Dorvolia.Dimensioning.Entities;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    /// <summary>
    /// Fills the report header: the own logo, the project number, the address of the responsible
    /// contact, the term of execution and the project description, each as the print options ask.
    /// </summary>
    public class ExtendedReportProjectDetailsBuilder : ExtendedReportPartBuilder
    {
        private readonly ExtendedReportBuilderParameters parameters;

        public ExtendedReportProjectDetailsBuilder(ExtendedDataSheetReport report, ExtendedReportBuilderParameters parameters)
            : base(report)
        {
            this.parameters = parameters;
        }

        public override void BuildPart()
        {
            this.SetLogo();

            // A single-item report has no project, so its header stays hidden as Reset left it.
            ProjectEntity project = this.ViewModel.Project;
            if (project == null)
            {
                return;
            }

            var printOptionViewModel = this.ViewModel.PrintOptionsViewModel;
            this.report.IsReportHeaderVisible = printOptionViewModel.HasAddressHeader;
            this.report.PageHeaderProject = project.Caption;
            this.report.PageHeaderProjectNumber = project.ReferenceNumber;

            // The project address is the address of its responsible contact.
            ContactEntity contact = this.ViewModel.GetProjectContact()?.Contact;
            this.report.IsProjectAddressVisible = printOptionViewModel.HasProjectAddress && contact != null;
            if (contact != null)
            {
                this.report.ProjectStreet = contact.Street;
                this.report.ProjectAdditional = contact.AddressAddon1;
                this.report.ProjectZipcode = contact.ZipCode;
                this.report.ProjectCity = contact.City;
                this.report.ProjectPhone = contact.Phone;
                this.report.ProjectMail = contact.Email;
                this.report.ProjectHomepage = contact.Homepage;
            }

            this.report.IsProjectTermOfExecutionVisible = printOptionViewModel.HasTermOfExecution
                && project.PlannedExecutionStart.HasValue
                && project.PlannedExecutionEnd.HasValue;
            this.report.ProjectStart = project.PlannedExecutionStart?.ToShortDateString() ?? string.Empty;
            this.report.ProjectEnd = project.PlannedExecutionEnd?.ToShortDateString() ?? string.Empty;

            this.report.IsProjectDescriptionVisible = printOptionViewModel.HasProjectDescription && !string.IsNullOrWhiteSpace(project.Comments);
            this.report.ProjectDescription = project.Comments ?? string.Empty;
        }

        /// <summary>
        /// The logo is the image file chosen in the personalization options; without one, or when
        /// the file is gone, the report keeps the logo of its layout.
        /// </summary>
        private void SetLogo()
        {
            string logo = this.parameters.Configuration?.AppConfiguration?.Personalization?.Logo;
            if (!string.IsNullOrWhiteSpace(logo) && File.Exists(logo))
            {
                this.report.Logo = Image.FromFile(logo);
            }
        }
    }
}
