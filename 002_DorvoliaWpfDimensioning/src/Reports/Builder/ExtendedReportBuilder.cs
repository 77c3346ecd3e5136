/*
 * Builds an `ExtendedDataSheetReport` step by step. The constructor fills the page header and
 * footer from the view model. Each chained `Add*` call creates a part builder for the same report
 * instance, records it and builds that part at once, so the parts are built in the order the calls
 * are made. `Build` renders the document and returns that same report instance. `Dispose` disposes
 * the report and every recorded part builder.
 */
using System;
using System.Collections.Generic;
using Dorvolia.Logic.Common.Version;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    public class ExtendedReportBuilder : IDisposable
    {
        private readonly ExtendedReportBuilderParameters parameters;

        private readonly List<IExtendedReportPartBuilder> partBuilders;

        private ExtendedDataSheetReport report;

        private bool disposed;

        public ExtendedReportBuilder(ExtendedReportBuilderParameters parameters)
        {
            this.parameters = parameters;
            System.Version version = CurrentVersion.GetInstalledVersion();
            // `parameters.ViewModel` and its `PrintOptionsViewModel` are dereferenced here, so
            // both must be non-null. A missing project or contact person only hides the header or
            // leaves the footer value null.
            this.report = new ExtendedDataSheetReport()
            {
                ViewModel = parameters.ViewModel, 
                IsPageHeaderVisible = parameters.ViewModel.Project != null,
                PageHeaderProject = parameters.ViewModel.Project?.Caption,
                PageFooterContact = parameters.ViewModel.ContactPerson?.Name,
                PageFooterVersion = $"{version.Major}.{version.Minor}.{version.Build}{(version.Revision > 0 ? $".{version.Revision}" : "")}",
                IsFooterDateVisible = parameters.ViewModel.PrintOptionsViewModel.HasCurrentDate,
                IsPageFooterContactVisible = parameters.ViewModel.PrintOptionsViewModel.HasAdvisor
            };
            this.partBuilders = new List<IExtendedReportPartBuilder>();
        }

        public ExtendedReportBuilder AddProjectDetails()
        {
            this.AddAndBuildPart(new ExtendedReportProjectDetailsBuilder(this.report, this.parameters));
            return this;
        }

        public ExtendedReportBuilder AddProjectContacts()
        {
            this.AddAndBuildPart(new ExtendedReportContactDetailsBuilder(this.report));
            return this;
        }

        public ExtendedReportBuilder AddPositionList()
        {
            this.AddAndBuildPart(new ExtendedReportPositionListDetailsBuilder(this.report));
            return this;
        }

        public ExtendedReportBuilder AddPositions()
        {
            this.AddAndBuildPart(new ExtendedReportPositionItemDetailsBuilder(this.report, this.parameters));
            return this;
        }

        public ExtendedReportBuilder AddTotalPrice()
        {
            this.AddAndBuildPart(new ExtendedReportPositionTotalPriceBuilder(this.report, this.parameters));
            return this;
        }

        /// <summary>
        /// The part is built immediately rather than in `Build`, so each part sees only the report
        /// state set by earlier calls. It is kept in the list so that `Dispose` can release it, for
        /// example to detach event handlers.
        /// </summary>
        private void AddAndBuildPart(IExtendedReportPartBuilder partBuilder)
        {
            this.partBuilders.Add(partBuilder);
            partBuilder.BuildPart();
        }

        public ExtendedDataSheetReport Build()
        {
            // `IsDocumentCreated` is set only after `CreateDocument` returns, so it stays false if
            // rendering throws.
            this.report.CreateDocument();
            this.report.IsDocumentCreated = true;
            return this.report;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                // The report returned by `Build` is this same object, so callers must be finished
                // with it before disposing the builder.
                this.report.Dispose();
                this.report = null;

                this.partBuilders.ForEach(x => x.Dispose());
                this.partBuilders.Clear();
            }

            this.disposed = true;
        }
    }
}
