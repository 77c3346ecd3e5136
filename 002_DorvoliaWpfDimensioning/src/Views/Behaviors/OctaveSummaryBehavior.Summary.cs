using System;
using DevExpress.Data;

namespace Dorvolia.Wpf.Dimensioning.Views.Behaviors;

public partial class OctaveSummaryBehavior
{
    private double energySum;

    /// <summary>
    /// Sums the sound levels of a column on the energy scale: 10·log10(Σ 10^(L/10)). Empty cells
    /// count as nothing; a column without levels has no total.
    /// </summary>
    private void OnCustomSummary(object sender, CustomSummaryEventArgs e)
    {
        switch (e.SummaryProcess)
        {
            case CustomSummaryProcess.Start:
                energySum = 0;
                break;
            case CustomSummaryProcess.Calculate:
                if (e.FieldValue is IConvertible level)
                    energySum += Math.Pow(10, level.ToDouble(null) / 10);
                break;
            case CustomSummaryProcess.Finalize:
                e.TotalValue = energySum > 0 ? Math.Round(10 * Math.Log10(energySum), 1) : null;
                break;
        }
    }
}
