/*
 * Edits the project export path of the configuration currently selected in the options parent,
 * reading and writing it directly on that object. When the parent selects another configuration, a
 * notification with a null name tells bindings that every property may have changed.
 */
using DevExpress.Xpf.Core;
using Dorvolia.Configuration.DataClasses;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.ViewModels;

public class ExportConfigurationViewModel : BaseViewModel
{
  private readonly OptionsDetailViewModel parentViewModel;

  public ExportConfigurationViewModel (OptionsDetailViewModel parentViewModel)
  {
    this.parentViewModel = parentViewModel;
    this.parentViewModel.SelectedItemChanged += ParentViewModelOnSelectedItemChanged;
  }

  public string? ProjectExportPath
  {
    get => Configuration.Export.ProjectExportPath;
    set
    {
      if (value == Configuration.Export.ProjectExportPath)
        return;

      Configuration.Export.ProjectExportPath = value;
      OnPropertyChanged (nameof(ProjectExportPath));
    }
  }

  private AppConfiguration Configuration => parentViewModel.SelectedItem;

  private void ParentViewModelOnSelectedItemChanged (object? sender, ValueChangedEventArgs<AppConfiguration?> e)
  {
    OnPropertyChanged ((string?)null);
  }
}
