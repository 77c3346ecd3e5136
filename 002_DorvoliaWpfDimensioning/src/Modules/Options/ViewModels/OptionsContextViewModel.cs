/*
 * Context view model for the options module, working on AppConfiguration entities through an
 * OptionsDetailViewModel handed to the base class.
 */
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using IBaseViewModel = Dorvolia.Wpf.WiSel.Contracts.IBaseViewModel;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class OptionsContextViewModel : BaseContextEntityViewModel<AppConfiguration, AppConfiguration>
{
  // ---------------------------------
  //  Constructor
  // ---------------------------------
  public OptionsContextViewModel (IDocumentModule module, OptionsDetailViewModel detailViewModel) :
    base (module, null, detailViewModel)
  {
  }

  // ---------------------------------
  //  Properties
  // ---------------------------------
  public OptionsDetailViewModel OptionsDetailViewModel
  {
    // Casts the base DetailViewModel; a different detail type throws InvalidCastException.
    get => (OptionsDetailViewModel)DetailViewModel!;
    set => DetailViewModel = value;
  }

  /// <summary>
  /// Empty override, so parameter changes are ignored.
  /// </summary>
  protected override void OnParameterChanged (object? parameter)
  {
  }
}
