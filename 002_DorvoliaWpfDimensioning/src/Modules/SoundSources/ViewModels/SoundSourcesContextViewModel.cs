using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using Dorvolia.Dimensioning.Entities;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels;

/// <summary>
/// View Model for Sound Sources context.
/// </summary>
public class SoundSourcesContextViewModel :
    BaseContextEntityViewModel<SoundSource, SoundSource>
{
    /// <inheritdoc />
    public SoundSourcesContextViewModel(
        IDocumentModule module,
        SoundSourcesListViewModel listViewModel,
        SoundSourcesDetailViewModel detailViewModel)
        : base(module, listViewModel, detailViewModel)
    {
    }

    /// <summary>
    /// View model for the list of sound sources.
    /// </summary>
    public SoundSourcesListViewModel SoundSourcesListViewModel
    {
        // The cast throws if ListViewModel has been replaced by another type.
        get => (SoundSourcesListViewModel)ListViewModel;
        set => ListViewModel = value;
    }

    /// <summary>
    /// View model for the detail of sound sources.
    /// </summary>
    public SoundSourcesDetailViewModel SoundSourcesDetailViewModel
    {
        // The cast throws if DetailViewModel has been replaced by another type.
        get => (SoundSourcesDetailViewModel)DetailViewModel;
        set => DetailViewModel = value;
    }

    /// <inheritdoc />
    protected override void OnParameterChanged(object parameter)
    {
        // Only Select navigation with a target id acts; every other action is ignored.
        if (parameter is not NavigationParameter navParameter)
        {
            // No parameter, do nothing
        }
        else if (navParameter.Action == NavigationAction.Select)
        {
            // Select (in list flat mode only).

            if (navParameter.TargetId.HasValue)
                ListEntityViewModel.SelectFirstOrDefault(s => s.Id == navParameter.TargetId.Value);
        }
    }
}
