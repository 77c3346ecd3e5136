/*
 * Prepares the rows and options of a tender report. Assigning Project flattens its position tree,
 * pairs each position with whatever instanceFactory.Convert returns for it, and sorts the pairs
 * with PositionNrComparer. The remaining properties are plain settings read by the report, and
 * none of them raises a change notification.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Dimensioning.Project;
using Dorvolia.Logic.Export.Contracts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Reports
{
    public class TenderReportViewModel
    {
        private readonly IInstanceFactory instanceFactory;
        private ProjectEntity project;

        public decimal TaxPercent { get; set; } = 19;

        public TenderReportViewModel(IInstanceFactory instanceFactory)
        {
            this.instanceFactory = instanceFactory;
        }

        public ProjectEntity Project
        {
            get => project;
            set
            {
                project = value;
                // A null project or root position gives an empty list; the list is built once per
                // assignment and does not follow later changes to the tree.
                PositionList = GetChildsRecursive(value?.RootPosition)
                               .Select(posInfo => (posInfo, instanceFactory.Convert(posInfo,null)))
                               .OrderBy(t => t.posInfo.PositionNr, new PositionNrComparer())
                               .ToReadOnlyObservableCollection();
            }
        }

        public ReadOnlyObservableCollection<(ProjectPositionEntity, object)> PositionList { get; set; }

        /// <summary>
        /// Yields the positions below row, not row itself, each directly followed by its own
        /// subtree; for children 1 and 2 where 1 has child 1.1, the order is 1, 1.1, 2.
        /// </summary>
        private IEnumerable<ProjectPositionEntity> GetChildsRecursive(ProjectPositionEntity row)
        {
            if (row == null)
            {
                yield break;
            }

            // This is plain string order; the final order comes from the comparer in Project, and
            // ties there keep this depth-first order because OrderBy is stable.
            foreach (var childRow in row.ChildPositions.OrderBy(c => c.PositionNr))
            {
                yield return childRow;
                foreach (var ownedChildRow in GetChildsRecursive(childRow))
                {
                    yield return ownedChildRow;
                }
            }
        }

        private PositionInfo CreatePositionInfo(ProjectPositionEntity posEntity)
        {
            var posInfo = new PositionInfo
            {
                ProductKey = posEntity.ProductKey,
                ProductName = posEntity.ProductName,
                ProductProperties = posEntity.Properties,
                TgaNumber = posEntity.TgaNr,
                OrderKey = posEntity.OrderNr,
                QueryModuleContext = posEntity.SearchModuleContext,
                QueryParameter = posEntity.SearchParametersJson,
                ProjectId = posEntity.ProjectId,
                PositionId = posEntity.Id
            };
            return posInfo;
        }

        public bool PrintPrices { get; set; }
        public string FooterText { get; set; }
        public bool SummarizeTenderTexts { get; set; }
        public bool ShowAddressHeader { get; set; }
    }
}
