/*
 * Holds the summary type, target field name and display format for one DevExpress summary item.
 */
using System;
using System.Windows.Controls;
using DevExpress.Data;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class SummaryModel
    {
        public SummaryItemType Type { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }
}
