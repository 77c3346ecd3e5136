/*
 * Base class for report part builders. It holds the report they all share, exposes that report's
 * view model, and finds a detail band by the entity type of its current row. Subclasses implement
 * `BuildPart` and override `Dispose(bool)` to release what they attached.
 */
using System;
using DevExpress.XtraReports.UI;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    public abstract class ExtendedReportPartBuilder : IExtendedReportPartBuilder, IDisposable
    {
        protected ExtendedDataSheetReport report;
        private bool disposed;

        public ExtendedDataSheetReportViewModel ViewModel => report.ViewModel;

        protected ExtendedReportPartBuilder(ExtendedDataSheetReport report)
        {
            this.report = report;
        }

        /// <summary>
        /// Only the report's top-level `Bands` are scanned, in order, and the first
        /// `DetailReportBand` whose current row is a `TEntity` wins. The result depends on the row
        /// being printed at the time of the call, and it is null when no band matches, including
        /// when a band's current row is null.
        /// </summary>
        protected DetailReportBand GetBand<TEntity>()
        {
            foreach (var band in this.report.Bands)
            {
                if (band is DetailReportBand detailReportBand
                    && detailReportBand.GetCurrentRow() is TEntity)
                {
                    return detailReportBand;
                }
            }

            return null;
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

            this.disposed = true;
        }

        public abstract void BuildPart();
    }
}
