// Stand-in for DevExpress's DevExpress.Data.CustomSummaryEventArgs (compile-only, not served by any registry): one step of a custom summary: a value in, the total out.
namespace DevExpress.Data;

public class CustomSummaryEventArgs : EventArgs
{
    public CustomSummaryProcess SummaryProcess { get; set; }
    public object FieldValue { get; set; }
    public object TotalValue { get; set; }
}
