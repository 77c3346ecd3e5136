/*
 * Detail pane for louvre dampers: a selection from the list is not passed on as it is but cloned
 * through the injected cloner first, and auto zoom-fit is switched on only around that hand-over.
 * Every change of the selected item redraws the product. The filter is reachable both typed and
 * through the untyped container interface, and both read and write the base class's filter field.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels.Filter;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;

public class LouvreDamperDetailViewModel : DimensioningDetailViewModel<LouvreDamperInstance>, IFilterContainer
{
    private readonly IProductInstanceCloner productInstanceCloner;

    public LouvreDamperDetailViewModel(SharedPropertyProvider propertyProvider, IMapper autoMapper, IGrpcExporter exporter, ILogger logger,
        IBimConverter bimCreator, IProductDocumentsProvider productDocumentsProvider, IProductInstanceCloner productInstanceCloner, AccessoryViewModelCollection accessoryViewModelCollection)
        : base(autoMapper, exporter, logger, bimCreator, productDocumentsProvider, propertyProvider,accessoryViewModelCollection)
    {
        this.productInstanceCloner = productInstanceCloner;
    }

    protected override bool OnCancelSelectedItemChanging(LouvreDamperInstance newValue)
    {
        return false;
    }

    /// <summary>
    /// A value that is not a LouvreDamperFilter is stored as null instead of causing a cast
    /// failure.
    /// </summary>
    object IFilterContainer.Filter { get=> Filter; set => Filter = value is LouvreDamperFilter louvreDamperFilter ? louvreDamperFilter : null ;}

    public LouvreDamperFilter Filter
    {
        // Hard cast: this throws if the base field holds a filter of another type.
        get => (LouvreDamperFilter)filter;
        set
        {
            if (Equals(value, filter)) return;
            filter = value;
            OnPropertyChanged();
        }
    }
    public override void ListSelectedItemChanged(object selectedItem)
    {
        // AutoZoomFit is true only while the base call handles the cloned item and is reset
        // straight after it.
        AutoZoomFit = true;
        base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
        AutoZoomFit= false;
    }

    protected override void OnSelectedItemChanged(LouvreDamperInstance oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        DrawProduct(true);
    }
    public virtual LouvreDamperFilterViewModel FilterViewModel {get;set;}
    public override bool ContainsUnsavedData
    {
        get { return false; }
    }
}
