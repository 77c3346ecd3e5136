// Stand-in for DevExpress's DevExpress.Data.CustomSummaryProcess (compile-only, not served by any registry): the step of a custom summary.
namespace DevExpress.Data;

public enum CustomSummaryProcess
{
    Start,
    Calculate,
    Finalize
}
