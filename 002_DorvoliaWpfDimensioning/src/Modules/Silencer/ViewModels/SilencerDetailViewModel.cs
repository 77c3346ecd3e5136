/*
 * Shows the silencer selected in the result list, with its octave table and drawing. Each list
 * selection passes through productInstanceCloner before reaching the base class, so the detail
 * works on the cloner's result rather than on the list's object. When the selected item changes,
 * its PropertyChanged subscription moves from the old item to the new one. The calculator then
 * fills in its properties, the octave table is rebuilt and the product is redrawn. Later property
 * edits on the item recalculate meta properties and redraw without rebuilding the table.
 */
using System.ComponentModel;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels.Filter;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

using Dimensioning = Dorvolia.Glossary.Dimensioning;

public class SilencerDetailViewModel : DimensioningDetailViewModel<SilencerInstance>, IFilterContainer
{
    private readonly ISilencerCalculator productCalculator;
    private readonly IProductInstanceCloner productInstanceCloner;
    private readonly IOctaveStringConverter octaveConverter;
    public SilencerInstance SelectedSilencer => SelectedItem;
    public MultiOctaveTable MultiOctaveTable { get; }

    public SilencerDetailViewModel(SharedPropertyProvider propertyProvider,
        ISilencerCalculator calculator, IMapper autoMapper,
        IGrpcExporter exporter, ILogger logger,
        IBimConverter bimCreator, IProductDocumentsProvider productDocumentsProvider,
        IProductInstanceCloner productInstanceCloner, IOctaveStringConverter octaveConverter,
        AccessoryViewModelCollection accessoryViewModelCollection, MultiOctaveTable multiOctaveTable ) :
        base(autoMapper, exporter, logger, bimCreator, productDocumentsProvider, propertyProvider,
            accessoryViewModelCollection)
    {
        MultiOctaveTable = multiOctaveTable;
        MultiOctaveTable.HideEmptyOctaves = true;
        PropertyProvider = propertyProvider;
        this.octaveConverter = octaveConverter;
        this.productInstanceCloner = productInstanceCloner;
        productCalculator = calculator;
    }

    protected override void RegisterAdditionalInfos()
    {
        base.RegisterAdditionalInfos();
        //Einfügedämpfung
        MultiOctaveTable.IsReadOnly = true;
        AdditionalInfoCollection["Acoustic"].IsVisible = true;
        AdditionalInfoCollection["Acoustic"].ViewModel = MultiOctaveTable;
    }

    object IFilterContainer.Filter
    {
        get => Filter;
        // Assigning anything other than a SilencerFilter through the interface sets the filter to
        // null.
        set => Filter = value as SilencerFilter;
    }

    public SilencerFilter Filter
    {
        get => filter as SilencerFilter;
        set
        {
            // The comparison is by reference, so reassigning the same filter object raises no
            // notification.
            if (filter == value) return;
                
            filter = value;
            OnFilterChanged();
            OnPropertyChanged(nameof(Filter));
        }
    }

    private void OnFilterChanged()
    {
        var clone = Filter;
    }

    protected override bool OnCancelSelectedItemChanging(SilencerInstance newValue)
    {
        // Returning false means a selection change is never cancelled here.
        return false;
    }

    public override void ListSelectedItemChanged(object selectedItem)
    {
        // AutoZoomFit is true only for the duration of the base call, so drawing triggered by the
        // new selection can fit the view, while redraws from later edits run with it false.
        AutoZoomFit = true;
        base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
        AutoZoomFit = false;
    }

    protected override void OnSelectedItemChanged(SilencerInstance oldValue)
    {
        base.OnSelectedItemChanged(oldValue);

        // Unhooking the old item stops edits on a previously selected instance from recalculating
        // and redrawing the current one.
        if (oldValue != null)
            oldValue.PropertyChanged -= SelectedItemOnPropertyChanged;

        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged += SelectedItemOnPropertyChanged;
            productCalculator.FillupProperties(SelectedItem);
        }
        // The table and drawing are refreshed even when the selection becomes null; the table is
        // then left empty.
        SetSoundOctaves();
        DrawProduct(true);
    }

    private void SetSoundOctaves()
    {
        MultiOctaveTable.Clear();

        if (SelectedItem == null) return;
        // The input levels are held as a string on EnvironmentInfo and turned back into an octave
        // by the converter. The rows follow in a fixed order: input, attenuation, residual sound,
        // sound power, result.
        MultiOctaveTable.AddOctave(octaveConverter.ConvertBack(SelectedItem?.EnvironmentInfo.InputOctaveLevels),
            Dimensioning.InputSound_SymbolFooter, Dimensioning.InputSoundPowerLevel_Tooltip);

        MultiOctaveTable.AddOctave(SelectedItem.AttenuationOctave, Dimensioning.AirFlowControllerSilencerAttenuation_SymbolFooter,
            Dimensioning.AttenuationSilencer_Tooltip, false, true);
        MultiOctaveTable.AddOctave(SelectedItem.ResidualSound, Dimensioning.RemainingSound_SymbolFooter, Dimensioning.RemainingSound);
        MultiOctaveTable.AddOctave(SelectedItem.SoundPowerOctave, Dimensioning.SoundPower_Header, Dimensioning.SoundPower);
        MultiOctaveTable.AddOctave(SelectedItem.ResultOctave, Dimensioning.SoundPowerResult_Header, Dimensioning.SoundPower);
    }

    private void SelectedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Any property change on the selected item recalculates its meta properties and redraws
        // without zoom fitting; the octave table is not rebuilt here.
        productCalculator.RecalcMetaProperties(SelectedSilencer, true);
        DrawProduct(false);
    }

    public override bool ContainsUnsavedData => false;
}
