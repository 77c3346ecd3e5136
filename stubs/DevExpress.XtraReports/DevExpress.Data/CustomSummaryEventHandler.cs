// Stand-in for DevExpress's DevExpress.Data.CustomSummaryEventHandler (compile-only, not served by any registry): handles a custom summary step.
namespace DevExpress.Data;

public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
