/*
 * Shows one selected fire damper in detail: the selected list item is cloned, filled up by the
 * calculator, handed to the accessory collection and drawn, and its sound power octave levels are
 * loaded into a read-only acoustic table. It also holds the filter the results were found with,
 * which can be set through IFilterContainer as an untyped object. When the item has an outlet
 * type, accessory initialization first adds one implicit outlet accessory chosen from the module's
 * product families. Selection changes are never cancelled, and no unsaved data is ever reported.
 */
using System.Linq;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

public class FireDamperDetailViewModel : DimensioningDetailViewModel<FireDamperInstance>, IFilterContainer
{
    private readonly IFireDamperCalculator productCalculator;
    private readonly IProductInstanceCloner productInstanceCloner;
    private readonly IProductClassLocator productClassLocator;

    #region constructor

    public FireDamperDetailViewModel(
        SharedPropertyProvider propertyProvider,
        IFireDamperCalculator calculator,
        IMapper autoMapper,
        IGrpcExporter exporter,
        ILogger logger,
        IBimConverter bimCreator,
        IProductDocumentsProvider productDocumentsProvider,
        IProductInstanceCloner productInstanceCloner,
        IProductClassLocator productClassLocator,
        AccessoryViewModelCollection accessoryViewModelCollection,
        MultiOctaveTable multiOctaveTable)
        : base(autoMapper, exporter, logger, bimCreator, productDocumentsProvider,
            propertyProvider, accessoryViewModelCollection)
    {
        MultiOctaveTable = multiOctaveTable;
        // Octaves without values are hidden in the acoustic table.
        MultiOctaveTable.HideEmptyOctaves = true;
        this.productCalculator = calculator;
        this.productInstanceCloner = productInstanceCloner;
        this.productClassLocator = productClassLocator;
    }

    public MultiOctaveTable MultiOctaveTable { get; }

    protected override void RegisterAdditionalInfos()
    {
        base.RegisterAdditionalInfos();

        MultiOctaveTable.IsReadOnly = true;
        // Relies on the base call above having registered an Acoustic entry; the octave table
        // becomes its view model and is shown.
        AdditionalInfoCollection["Acoustic"].IsVisible = true;
        AdditionalInfoCollection["Acoustic"].ViewModel = MultiOctaveTable;
    }

    /// <summary>
    /// Prüft, ob der aktuell gewählt Artikel gewechselt werden kann
    /// </summary>
    protected override bool OnCancelSelectedItemChanging(FireDamperInstance newValue)
    {
        // Returning false lets every selection change go through.
        return false;
    }

    /// <summary>
    /// A value that is not a FireDamperFilter is stored as null through the as cast.
    /// </summary>
    object IFilterContainer.Filter { get => Filter; set => Filter = value as FireDamperFilter; }

    public FireDamperFilter Filter
    {
        get => (FireDamperFilter)filter;
        set
        {
            // Equals skips the notification when the same or an equal filter is set again.
            if (Equals(value, filter)) return;
            filter = value;
            OnPropertyChanged();
        }
    }

    #endregion constructor

    #region override ItemSelectionViewModel
    public override void ListSelectedItemChanged(object selectedItem)
    {
        // Zoom-to-fit is on only while the base handles the new selection, so only drawing done
        // during that call is fitted. The base receives a clone rather than the list's own
        // instance.
        AutoZoomFit = true;
        base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
        AutoZoomFit = false;
    }

    protected override void OnSelectedItemChanged(FireDamperInstance oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        if (SelectedItem != null)
        {
            // Properties are filled up before the accessory collection, the octave table and the
            // drawing use the item.
            productCalculator.FillupProperties(SelectedItem);
            //Akzeptierte Zubehörteile an die eigentliche Logik übergeben
            AccessoryViewModelCollection.SelectedProduct = SelectedItem;
        }

        // Also runs for a null selection, which leaves the table cleared.
        SetSoundOctaves();
        DrawProduct(true);
    }

    private void SetSoundOctaves()
    {
        MultiOctaveTable.Clear();
        if (SelectedItem == null) return;

        // MetaProperties is cast to the concrete MetaProperties type to reach the octave levels.
        MultiOctaveTable.AddOctave(((MetaProperties)SelectedItem.MetaProperties).SoundPowerOctaveLevels,
                Glossary.Dimensioning.SoundPower_Header, Glossary.Dimensioning.SoundPowerLevel, true, false);
    }

    #endregion
    #region Accessory

    protected override void InitAcessory()
    {
        if (SelectedItem == null)
            return;

        //Volumen-Klappen für die Anschlussmuffe
        if (SelectedItem.AirOutletType != null)
        {
            AddOutletAccessoryItem();
        }

        base.InitAcessory();
    }

    private void AddOutletAccessoryItem()
    {
        // Collects the families of the fire damper module's product classes. The first accessory
        // in the data source from one of those families is added; nothing is added when the data
        // source is null, holds no such entry, or the collection already has an accessory whose id
        // equals that family.
        var outletFamilies = productClassLocator.GetProductClassesByModule(ModuleContext.FireDamper).Select(x => x.Family);
        var firstLegalOutletType = AccessoryViewModelCollection.AccessoryDataSource
            ?.FirstOrDefault(x => outletFamilies.Contains(x.Family));
        if (firstLegalOutletType == null) return;
        if (AccessoryViewModelCollection.Collection.Any(a => a.AccessoryId == firstLegalOutletType.Family))
            return;

        var newAccessory = AccessoryViewModelCollection.AddAccessory(firstLegalOutletType);
        // The implicit flag is set before the accessory's meta properties are updated.
        newAccessory.AccessoryItem.Implicit = true;
        newAccessory.UpdateMetaProperties();
    }

    #endregion

    #region SubviewModels

    public virtual FireDamperFilterViewModel FilterViewModel { get; set; }

    #endregion

    public override bool ContainsUnsavedData => false;
}
