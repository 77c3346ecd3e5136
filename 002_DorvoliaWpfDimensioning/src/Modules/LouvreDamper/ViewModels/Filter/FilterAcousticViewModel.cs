/*
 * Acoustic filter panel: it fills the maximum noise limit from the product-group configuration
 * and, when AllowSplitting changes, clears whichever of the per-unit and overall noise limits no
 * longer applies.
 */
namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter
{
  using System.ComponentModel;

  using Dorvolia.Logic.Common.Contracts;
  using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
  using Dorvolia.Wpf.Dimensioning.Filtering;

  public class FilterAcousticViewModel : BaseFilterViewModel, IFilterPartViewModel<LouvreDamperInstance>
  {

    public FilterAcousticViewModel(IUniversalUnitConverter unitConverter)
      : base(unitConverter)
    {
    }

    protected override void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch (e.PropertyName)
      {
        case "AllowSplitting":
          this.OnAllowSplittingChanged();
          break;
      }
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
      switch (idProperty)
      {
        case 0:
          // MaxNoise is nullable, since null is assigned below, so default means null; a null or
          // zero limit is filled even without override, and any other value is kept.
          if (overrideExistingValue || this.LouvreDamperFilter.MaxNoise == default || this.LouvreDamperFilter.MaxNoise == 0)
          {
            this.LouvreDamperFilter.MaxNoise = this.ProductGroupConfiguration.MaxNoise;
          }
          break;
      }
    }
    public override void InitPropertyDataSource(int idProperty)
    {
    }

    /// <summary>
    /// Splitting on clears the per-unit MaxNoise, off clears MaxNoiseOverall.
    /// </summary>
    private void OnAllowSplittingChanged()
    {
      if (this.LouvreDamperFilter.AllowSplitting)
      {
        this.LouvreDamperFilter.MaxNoise = null;
      }
      else
      {
        this.LouvreDamperFilter.MaxNoiseOverall = null;
      }
    }

  }
}
