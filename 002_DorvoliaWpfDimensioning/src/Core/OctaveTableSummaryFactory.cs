/*
 * Creates one custom grid summary for each OctaveInfo with ShowSummary set. Each summary is tied
 * by field name to the matching octave column and formatted in dB(A).
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Xpf.Core;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class OctaveTableSummaryFactory
    {
        public int ColumnIndexOffset { get; set; } = 1;

        public List<SummaryModel> InitializeSummaries(int columnOffset, IEnumerable<OctaveInfo> octaveInfos )
        {
            ColumnIndexOffset = columnOffset;

            var summaries = new List<SummaryModel>();

            var octaveInfoList = octaveInfos?.ToArray();
            if( octaveInfoList == null || !octaveInfoList.Any() )
            {
                return summaries;
            }

            for (var i = 0; i < octaveInfoList.Length; i++)
            {
                if (octaveInfoList[i].ShowSummary)
                {
                    // The loop index is used, not a running count, so field names stay aligned
                    // with the column names: infos with summaries on, off, on give Col0 and Col2.
                    summaries.Add(CreateSummary(i, octaveInfoList[i]));
                }
            }

            return summaries;
        }

        private SummaryModel CreateSummary( int index, OctaveInfo octaveInfo )
        {
            // With the Custom type the grid does not compute the total itself; only the field and
            // the display format are fixed here.
            return new SummaryModel
                   {
                       FieldName = $"Col{index}",
                       Type = SummaryItemType.Custom,
                       DisplayFormat = "Σ {0:0.0} dB(A)"
                   };
        }
    }
}
