/*
 * Describes one selectable measure for the size pivot: a display name, a column name with its
 * summary type and cell format, and ValueFunction, which maps a result item to the cell's decimal.
 * SizePivotViewModel adopts ValueFunction on selection, and AllowShowSecondColumn decides whether
 * the second column may stay visible.
 */
using DevExpress.Xpf.PivotGrid;
using System;

namespace Dorvolia.Wpf.Dimensioning.Controls.SizePivot
{
    public class SizePivotProperty<TResultItem>
    {
        public SizePivotProperty(string name, string columnName, FieldSummaryType summaryType, Func<TResultItem, decimal?> func, string format)
        {
            Name = name;
            ColumnName = columnName;
            SummaryType = summaryType;
            ValueFunction = func;
            CellFormat = format;
        }


        public string Name { get; set; }
        public string ColumnName { get; set; }
        public string CellFormat { get; set; }
        public FieldSummaryType SummaryType { get; set; }
        public Func<TResultItem, decimal?> ValueFunction { get; set; }
        public string SecondColumnName { get; set; }
        public FieldSummaryType SecondSummaryType { get; set; }
        public bool AllowShowSecondColumn { get; set; }
    }
}
