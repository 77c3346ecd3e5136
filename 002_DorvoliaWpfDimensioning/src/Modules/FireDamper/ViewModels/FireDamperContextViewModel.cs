/*
 * Runs fire damper searches for one dimensioning context and routes the results into the list and
 * detail view models. Search locks the filter panel, clears the list and gives it a deep clone of
 * the filter, then runs the searcher on a worker task. The searcher raises FoundItem per hit and
 * SearchEnded at the end; both handlers dispatch to the UI, and a continuation on the UI context
 * unlocks the filter and reports the outcome. Navigation can replace the filter from an action
 * object or a JSON string, and ShowPosition rebuilds one saved position from its stored search
 * parameters. The searcher handlers are detached on closing unless the close is cancelled.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Mvvm;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Events;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Newtonsoft.Json;
using WiParts.Contracts;
using Dorvolia.Glossary;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

public class FireDamperContextViewModel
    : DimensioningContextViewModel<FireDamperInstance>
{
    /// <summary>
    /// Read throughout the search cycle: its events feed the list while it runs, and its problem
    /// collection and success count are read in SearchCompleted.
    /// </summary>
    private readonly IFireDamperSearching searcher;
    private readonly IInstanceFactory instanceFactory;
    private readonly IFilterSerializer filterSerializer;
    private readonly ICloneFactory cloneFactory;

    #region Construction

    public FireDamperContextViewModel(
        IDocumentModule module,
        ILogger logger,
        FireDamperFilterViewModel filterViewModel,
        FireDamperListViewModel fireDamperListViewModel,
        FireDamperDetailViewModel fireDamperDetailViewModel,
        IFireDamperSearching searcher,
        IInstanceFactory instanceFactory,
        IFilterSerializer filterSerializer,
        ICloneFactory cloneFactory)
        : base(module, logger, fireDamperListViewModel, fireDamperDetailViewModel)
    {
        this.searcher = searcher;
        // The searcher receives the module's context before any search can run.
        searcher.ModuleContext = module.ModuleContext;
        this.instanceFactory = instanceFactory;
        this.filterSerializer = filterSerializer;
        this.cloneFactory = cloneFactory;

        // These subscriptions last for the life of the view model and are removed only in
        // OnClosing; both handlers run on the searcher's thread, so they dispatch to the UI.
        searcher.FoundItem += Searcher_FoundItem;
        searcher.SearchEnded += SearcherOnSearchEnded;

        // The context is set on the filter view model before it is stored and before
        // InitializeData runs.
        filterViewModel.SetModuleContext(ModuleContext);
        FilterViewModel = filterViewModel;

        InitializeData();

        ViewMode = ViewModes.Search;
    }

    #endregion

    #region Functions


    ///<inheritdoc />
    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // A cancelled close keeps the handlers attached, so later searches still fill the list.
        if (cancelEventArgs.Cancel) return;
        searcher.FoundItem -= Searcher_FoundItem;
        searcher.SearchEnded -= SearcherOnSearchEnded;
    }

    /// <summary>
    /// Allowed product ids are taken from the product filter's provider at call time, as a lazy
    /// Select that is enumerated only when the searcher reads it. The task and the continuation
    /// share the SearchCommand's token, and the continuation is scheduled on the current
    /// synchronization context, so Search has to be called where one exists, such as the UI thread.
    /// </summary>
    protected override Task Search()
    {
        SearchStarting();

        // Legale Producttypen direkt einbeziehen
        searcher.AllowedProducts = FireDamperFilterViewModel.FilterProductViewModel
            .SharedPropertyProvider.GetAllowedProductsAbove()
            .Select(x => x.Id);

        // If the token is cancelled before the task starts, Execute never runs; the continuation
        // has no options, so SearchCompleted runs after success, fault and cancellation alike.
        return Task.Factory.StartNew(() => searcher.Execute(FireDamperFilterViewModel.FireDamperFilter, SearchCommand.CancellationTokenSource.Token), SearchCommand.CancellationTokenSource.Token).ContinueWith(
            SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void SearchStarting()
    {
        FilterViewModel.ReadOnly = true;
        FireDamperListViewModel.ClearList();
        // The list keeps a deep clone, so edits made in the filter panel after the search starts
        // do not change the filter the shown results belong to; the detail view receives this copy
        // on selection.
        FireDamperListViewModel.Filter = cloneFactory.DeepClone(FireDamperFilterViewModel.FireDamperFilter);
    }

    private void SearchCompleted(Task task)
    {
        FilterViewModel.ReadOnly = false;
        // Assigning null first means the property passes through a different value even when the
        // searcher returns the same collection instance.
        SearchProblemCollection = null;
        SearchProblemCollection = searcher.SearchProblemCollection;
        FireDamperFilterViewModel.SearchCommand_Completed();

        if (task.IsFaulted)
        {
            // Only the first inner exception's message is shown, and the result count is not
            // reported after a fault.
            var ex = task.Exception.InnerException;
            MessageBoxService.Show(
                string.Format(Glossary.Dimensioning.ContextViewModel_SearchCompletedWithException, ex.Message));
            return;
        }

        // Zero successes covers both an empty search and one cancelled before any hit; the listing
        // hint is appended only when the searcher recorded problems.
        if (searcher.SuccessPropertyCombinationCount == 0)
        {
            SearchMisfitDetailsVisible = true;
            var result = Glossary.Dimensioning.ContextViewModel_SearchCompletedWithoutResults;
            if (SearchProblemCollection.Any())
            {
                result += Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResults_SeeListing;
            }

            MessageService.ShowStatusMessage(result,
                Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResult_Caption);
        }
        else
        {
            // With hits, only the caption tells a cancelled search from a finished one, e.g. 12
            // hits found before cancelling still show the count 12 under the cancel caption.
            MessageService.ShowStatusMessage(
                string.Format(Glossary.Dimensioning.SearchCommand_ResultCount, searcher.SuccessPropertyCombinationCount),
                !task.IsCanceled ? Glossary.Dimensioning.SearchCommand_Completed : Glossary.Dimensioning.ContextViewModel_SearchCanceled);
        }
    }

    private void Searcher_FoundItem(object sender, FoundItemEventArgs e)
    {
        // Invoke waits for the UI thread, so items are added in the order found, and the first one
        // added becomes the selection when nothing is selected yet.
        DispatcherService.Invoke(() =>
        {
            FireDamperListViewModel.AddListItem((FireDamperInstance)e.Item);
            if (FireDamperListViewModel.SelectedItem == null)
            {
                FireDamperListViewModel.SelectFirstOrDefault();
            }
        });
    }

    private void SearcherOnSearchEnded(object sender, EventArgs e)
    {
        // The pivot data is refreshed once after the search, not per item.
        DispatcherService.Invoke(() => FireDamperListViewModel.RefreshDataInPivot());
    }

    #endregion

    #region Properties

    /// <summary>
    /// Typed views of the base class slots; the casts assume those slots still hold the fire damper
    /// types passed to the constructor.
    /// </summary>
    private FireDamperFilterViewModel FireDamperFilterViewModel
    {
        get => (FireDamperFilterViewModel)FilterViewModel;
        set => FilterViewModel = value;
    }

    private FireDamperListViewModel FireDamperListViewModel
    {
        get => (FireDamperListViewModel)ListViewModel;
        set => ListViewModel = value;
    }

    private FireDamperDetailViewModel FireDamperDetailViewModel
    {
        get => (FireDamperDetailViewModel)DetailViewModel;
        set => DetailViewModel = value;
    }

    #endregion
    protected override void ListViewModel_SelectedItemChanged(object sender,
        DevExpress.Xpf.Core.ValueChangedEventArgs<FireDamperInstance> e)
    {
        // The detail receives the list's filter snapshot before the base forwards the selection,
        // so it works with the filter the results came from.
        FireDamperDetailViewModel.Filter = FireDamperListViewModel.Filter;
        base.ListViewModel_SelectedItemChanged(sender, e);
    }

    /// <summary>
    /// Wird aufgerufen durch <see cref="IPageNavigation"/> und <see cref="INavigatable.Navigate"/> wenn NavigationParameter gesetzt wird
    /// </summary>
    public override void OnNavigationParameterChanged()
    {
        base.OnNavigationParameterChanged();
        if (NavigationParameter is null)
            return;

        // An ActionParameter filter object wins over ParameterString; the JSON is parsed only when
        // no filter object was passed and the string is non-empty.
        var navigationByParameter = false;

        //Gefilterte Angaben
        var filterParameter =
            NavigationParameter.ActionParameter as FireDamperFilter
            ?? (!string.IsNullOrEmpty(NavigationParameter.ParameterString)
                ? JsonConvert.DeserializeObject<FireDamperFilter>(NavigationParameter.ParameterString)
                : null);
        if (filterParameter != null)
        {
            FireDamperFilterViewModel.FireDamperFilter = filterParameter;
            navigationByParameter = true;
        }

        // The target context is applied even when no filter came with the navigation, and after
        // any filter replacement, so a new filter also gets that context.
        FireDamperFilterViewModel.SetModuleContext(NavigationParameter.TargetModuleContext);
        //Zusätzlich zum Initialisieren der Steuerelemente müssen auch die Daten-Quellen gefüllt werden
        if (navigationByParameter) FireDamperFilterViewModel.InitPropertyDataSources();

        OnPropertyChanged(Glossary.Dimensioning.ProjectListViewModel_Caption);

        ExecuteNavigationAction();
    }

    /// <summary>
    /// Position im Modul anzeigen
    /// </summary>
    protected override void ShowPosition(ProjectPositionEntity posInfo)
    {
        //Filter lesen
        FireDamperFilterViewModel.FireDamperFilter = filterSerializer.DeserializeFilter<FireDamperFilter>(posInfo.SearchParametersJson);
        // Here the list and the filter panel share one deserialized filter object, whereas Search
        // gives the list a clone.
        FireDamperListViewModel.Filter = FireDamperFilterViewModel.FireDamperFilter;
        // Passing false asks the provider not to override values already read from the saved
        // filter.
        FireDamperFilterViewModel.InitDefaultValues(false);

        //Gesuchtes Produkt suchen, sollte genau 1 sein.
        try
        {
            // Any exception from the conversion or the list update is reported as a deprecated
            // product warning, and the filter set above stays in place.
            var bestProduct = (FireDamperInstance)instanceFactory.Convert(posInfo, null);

            //Ansteuern des Artikels in der Liste
            FireDamperListViewModel.ClearList();
            FireDamperListViewModel.AddListItem(bestProduct);
            FireDamperListViewModel.RefreshDataInPivot();
            FireDamperListViewModel.SelectedItem = bestProduct;
        }
        catch (Exception)
        {
            MessageBoxService.Show(Glossary.Dimensioning.Error_ProductDeprecated,
                                   Glossary.Dimensioning.Error_Header_ProductDeprecated,
                                   MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }

}
