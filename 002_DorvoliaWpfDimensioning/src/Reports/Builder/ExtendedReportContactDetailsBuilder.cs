/*
 * Fills the contact section of the report. `BuildPart` sets the section's visibility from the
 * print options and subscribes to the report's `DetailContactsBeforePrint` event. Before each
 * contact row is printed, the handler finds the detail band whose current row is a
 * `ProjectContactEntity` and copies that contact's fields into the report's contact properties, so
 * each row prints its own values. `Dispose` detaches the handler again.
 */
using System.ComponentModel;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    public class ExtendedReportContactDetailsBuilder : ExtendedReportPartBuilder
    {
        private bool disposed;

        public ExtendedReportContactDetailsBuilder(ExtendedDataSheetReport report)
            : base(report)
        {
        }

        /// <summary>
        /// This override does not call the base `Dispose`. It sets `report` to null, after which
        /// the `ViewModel` property can no longer be read.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                this.report.DetailContactsBeforePrint -= this.ReportOnDetailContactsBeforePrint;
                this.report = null;
            }

            this.disposed = true;
        }

        public override void BuildPart()
        {
            // With null or empty contacts, nothing is subscribed and `IsReportContactsVisible`
            // keeps the value the report already had.
            if (this.ViewModel.Contacts == null || this.ViewModel.Contacts.Any() == false)
            {
                return;
            }
            var printOptionViewModel = this.ViewModel.PrintOptionsViewModel;
            this.report.IsReportContactsVisible = printOptionViewModel.HasStakeholders;
            // This must be wired before `ExtendedReportBuilder.Build` calls `CreateDocument`,
            // because the event fires while rows are printed.
            this.report.DetailContactsBeforePrint += this.ReportOnDetailContactsBeforePrint;
        }

        private void ReportOnDetailContactsBeforePrint(object sender, CancelEventArgs e)
        {
            if (this.ViewModel.Contacts == null || this.ViewModel.Contacts.Any() == false)
            {
                return;
            }

            // If no band currently holds a contact row, the report fields keep the values from the
            // previously printed contact.
            var contact = this.GetBand<ProjectContactEntity>()?.GetCurrentRow() as ProjectContactEntity;
            if (contact == null)
            {
                return;
            }
            // The function text is looked up from the glossary by enum value. A missing `Contact`
            // or `ContactPerson` makes the matching fields null instead of throwing.
            this.report.ContactFunction = GlossaryResources.GetResourceByEnum(contact.ContactFunction);
            this.report.ContactPerson = contact.ContactPerson?.Name;
            this.report.ContactName = contact.Contact?.Name;
            this.report.ContactStreet = contact.Contact?.Street;
            this.report.ContactAdditional = contact.Contact?.AddressAddon1;
            this.report.ContactZipcode = contact.Contact?.ZipCode;
            this.report.ContactCity = contact.Contact?.City;
            this.report.ContactPhoneNumber = contact.ContactPerson_Phone;
            this.report.ContactMail = contact.ContactPerson_Email;
            this.report.ContactHomepage = contact.Contact?.Homepage;
        }
    }
}
