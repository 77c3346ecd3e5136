using System.Collections.Generic;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Wpf.Dimensioning.Reports.Misc;

namespace Dorvolia.Wpf.Dimensioning.Reports.Builder
{
    /// <summary>
    /// Writes the outline of the project's positions into the header of the positions part, one
    /// row per position in report order.
    /// </summary>
    public class ExtendedReportPositionListDetailsBuilder : ExtendedReportPartBuilder
    {
        public ExtendedReportPositionListDetailsBuilder(ExtendedDataSheetReport report)
            : base(report)
        {
        }

        /// <summary>
        /// Only a project report has an outline. The page column stays empty here; each row
        /// carries the position id, so a link creator can fill in the page once the document
        /// exists.
        /// </summary>
        public override void BuildPart()
        {
            List<ProjectPositionEntity> positions = this.ViewModel.ProjectPositionTree?.ToList();
            if (!this.ViewModel.PrintOptionsViewModel.HasPositionList
                || this.ViewModel.Project == null
                || positions == null
                || positions.Count == 0)
            {
                return;
            }

            this.report.IsPositionHeaderVisible = true;
            var tableOfContentGenerator = new TableOfContentGenerator(this.report.TableOfContentTable);
            foreach (ProjectPositionEntity position in positions)
            {
                tableOfContentGenerator.AddTableOfContentRow(position.PositionNr, position.Caption, string.Empty, position.Id);
            }
        }
    }
}
