// Stand-in for DevExpress's DevExpress.XtraReports.Localization.LocalizationItem (compile-only, not served by any registry): a property value of a report control for one culture.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.Localization;

public class LocalizationItem
{
    public LocalizationItem(object component, string culture, string propertyName, object value) { Component = component; Culture = culture; PropertyName = propertyName; Value = value; }
    public object Component { get; }
    public string Culture { get; }
    public string PropertyName { get; }
    public object Value { get; }
}
