/*
 * Runs the silencer product search for one document module and ties its filter, result list and
 * detail panel together. Search hands the list a snapshot of the filter, runs the searcher on a
 * worker task and handles the outcome on the UI thread. Meanwhile the searcher's FoundItem and
 * SearchEnded events are pushed through the dispatcher to fill and refresh the list as results
 * arrive. While the searcher reports CanContinueSearch, the next search appends to the list.
 * Reset, called from the filter view model, starts the enumeration over. Navigation parameters and
 * saved project positions can also load a filter and show results.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Events;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Logic.Dimensioning.Silencer;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;

namespace Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;

using Dimensioning = Dorvolia.Glossary.Dimensioning;

public class SilencerContextViewModel :
    DimensioningContextViewModel<SilencerInstance>
{
    private readonly SilencerSearching searcher;
    private readonly IInstanceFactory instanceFactory;
    private readonly IFilterSerializer filterSerializer;
    private readonly ICloneFactory cloneFactory;
    private string searchButtonText;
    private bool searchButtonEnabled;
    /// <summary>
    /// Created in SearchStarting and stopped in SearchCompleted; the elapsed time is only written
    /// to the console.
    /// </summary>
    private Stopwatch stopWatch;

    public SilencerContextViewModel(IDocumentModule module,
        ILogger logger,
        SilencerFilterViewModel filterSilencerVm,
        SilencerListViewModel listEntityVm,
        SilencerDetailViewModel detailVm,
        SilencerSearching searcher,
        IInstanceFactory instanceFactory,
        IFilterSerializer filterSerializer,
        ICloneFactory cloneFactory) :
        base(module, logger, listEntityVm, detailVm)
    {
        FilterSilencerViewModel = filterSilencerVm;
        FilterSilencerViewModel.SetModuleContext(module.ModuleContext);
            
        this.instanceFactory = instanceFactory;
        this.filterSerializer = filterSerializer;
        this.cloneFactory = cloneFactory;

        this.searcher = searcher;
        // The searcher gets the same module context as the filter view model, and both event
        // handlers are detached again in OnClosing.
        this.searcher.ModuleContext = module.ModuleContext;
        searcher.FoundItem += SilencerSearcher_FoundItem;
        searcher.SearchEnded += SearcherOnSearchEnded;
        // A new search can start only while SearchCommand is not running, so a running search
        // cannot be restarted on top of itself.
        NewSearchCommand = new DelegateCommand(NewSearchCommandExecute, () => !SearchCommand.IsExecuting);
        InitializeData();
        InitializeTexts();
        ViewMode = ViewModes.ListEntity;
    }

    private void InitializeTexts()
    {
        SearchButtonText = Dimensioning.Command_SearchFittingProduct;
        SearchButtonEnabled = true;
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // If closing was cancelled, the view model stays open and must keep receiving searcher
        // events, so the handlers are only removed once closing goes ahead.
        if (cancelEventArgs.Cancel) return;

        searcher.FoundItem -= SilencerSearcher_FoundItem;
        searcher.SearchEnded -= SearcherOnSearchEnded;
    }

    public SilencerFilterViewModel FilterSilencerViewModel
    {
        get => (SilencerFilterViewModel) FilterViewModel;
        set => FilterViewModel = value;
    }

    public SilencerListViewModel SilencerListViewModel
    {
        get => (SilencerListViewModel) ListEntityViewModel;
        set => ListEntityViewModel = value;
    }

    public SilencerDetailViewModel SilencerDetailViewModel
    {
        get => (SilencerDetailViewModel) DetailEntityViewModel;
        set => DetailEntityViewModel = value;
    }

    public string SearchButtonText
    {
        get => searchButtonText;
        set
        {
            if (searchButtonText == value) return;

            searchButtonText = value;
            OnPropertyChanged(nameof(SearchButtonText));
        }
    }

    public bool SearchButtonEnabled
    {
        get => searchButtonEnabled;
        set
        {
            if (searchButtonEnabled == value) return;
                
            searchButtonEnabled = value;
            OnPropertyChanged(nameof(SearchButtonEnabled));
        }
    }

    /// <summary>
    /// SearchStarting runs first on the calling thread. searcher.Execute then runs on a pool task
    /// that shares the command's cancellation token, and SearchCompleted is scheduled on the
    /// captured synchronization context so it may touch bound properties. If the token is already
    /// cancelled, the body never runs but the continuation still fires.
    /// </summary>
    protected override Task Search()
    {
        SearchStarting();
        return Task.Factory.StartNew(() =>
            {
                searcher.Execute(FilterSilencerViewModel.SilencerFilter,
                    SearchCommand.CancellationTokenSource.Token);
            }, SearchCommand.CancellationTokenSource.Token).
            ContinueWith(SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
    }

    public void Reset()
    {
        // Drops the searcher's enumeration position so the next search starts fresh, and restores
        // the button's initial text and enabled state, undoing what SearchCompleted set.
        searcher.ResetEnumeration();
        InitializeTexts();
    }

    private void SearchStarting()
    {
        stopWatch = Stopwatch.StartNew();
        FilterSilencerViewModel.ReadOnly = true;
        // When the searcher can continue, earlier results stay and new ones are appended;
        // otherwise this is a fresh search and the list starts empty.
        if (!searcher.CanContinueSearch)
        {
            SilencerListViewModel.ClearList();
        }
        // The list keeps the result of DeepClone rather than the live filter object, which the
        // user can edit again once ReadOnly is lifted; the detail panel later receives this same
        // object.
        SilencerListViewModel.Filter =
            cloneFactory.DeepClone(FilterSilencerViewModel.SilencerFilter);
    }

    private void SearchCompleted(Task task)
    {
        stopWatch.Stop();
        Console.WriteLine($@"Dauer der Suche {stopWatch.Elapsed}");
        if (FilterViewModel != null) FilterViewModel.ReadOnly = false;
        // Assigning null before the searcher's collection changes the property twice, so a setter
        // that ignores equal values still sees a change when the same instance comes back.
        SearchProblemCollection = null;
        SearchProblemCollection = searcher.SearchProblemCollection;
        // A fault in searcher.Execute arrives wrapped in an AggregateException. Only the inner
        // message is shown, and the button text and enabled state are left as they were.
        if (task.IsFaulted)
        {
            var exception = task.Exception.InnerException;
            MessageBoxService.Show(string.Format(Dimensioning.ContextViewModel_SearchCompletedWithException,
                    exception.Message));

            return;
        }

        // With no successful combination the method reports the outcome and returns before the
        // button state is touched. A searcher that can still continue reports no more results;
        // otherwise it reports no results, and adds a pointer to the listing when the problem
        // collection has entries.
        if (searcher.SuccessPropertyCombinationCount == 0)
        {
            SearchMisfitDetailsVisible = true;

            var searchMessage = string.Empty;
            if (searcher.CanContinueSearch)
                searchMessage = Dimensioning.ContextViewModel_SearchCompletedNoMoreResults;
            else
            {
                searchMessage = Dimensioning.ContextViewModel_SearchCompletedWithoutResults;
                if (SearchProblemCollection.Any()) 
                    searchMessage += Dimensioning.ContextViewModel_SearchCompletedWithNoResults_SeeListing;
            }
            MessageService.ShowStatusMessage(searchMessage, Dimensioning.ContextViewModel_SearchCompletedWithNoResult_Caption);
            return;
        }
        else
        {
            // The list holds earlier results plus this run's. When its count equals this run's
            // SuccessPropertyCombinationCount, every item is new and the plain count text is used.
            // Example: 12 items after a continued run that found 5 gives 12 - 5 = 7, so the
            // additional-count text with 5 is shown.
            var resultCount = SilencerListViewModel.ItemsSource.Count() - searcher.SuccessPropertyCombinationCount == 0 ?
                string.Format(Dimensioning.SearchCommand_ResultCount, searcher.SuccessPropertyCombinationCount) :
                string.Format(Dimensioning.SearchCommand_AdditionalResultCount,
                    searcher.SuccessPropertyCombinationCount);
            MessageService.ShowStatusMessage(resultCount,
                task.IsCompleted ? Dimensioning.SearchCommand_Completed : Dimensioning.ContextViewModel_SearchCanceled);
        }
            
        // A search that can go on and has not exhausted all combinations offers to continue; once
        // every combination has been run through, the button stays disabled until Reset.
        if (searcher.CanContinueSearch && !searcher.HasRunThroughAllCombinations)
        {
            SearchButtonText = Dimensioning.ContinueSearch;
        }
        else if (searcher.HasRunThroughAllCombinations)
        {
            SearchButtonEnabled = false;
        }
    }

    private void SilencerSearcher_FoundItem(object sender, FoundItemEventArgs e)
    {
        // FoundItem is raised from the worker task, so the list is changed through the dispatcher;
        // a found item is selected only when nothing is selected yet.
        DispatcherService.Invoke(() =>
        {
            SilencerListViewModel.AddListItem((SilencerInstance)e.Item);
            if (SilencerListViewModel.SelectedItem == null)
                SilencerListViewModel.SelectFirstOrDefault();
        });
    }

    private void SearcherOnSearchEnded(object sender, EventArgs e)
    {
        DispatcherService.Invoke(() =>
        {
            SilencerListViewModel?.RefreshDataInPivot();
        });
    }

    protected override void ListViewModel_SelectedItemChanged(object sender,
        ValueChangedEventArgs<SilencerInstance> e)
    {
        // The detail view takes the filter snapshot of the search that filled the list before the
        // base class passes the new selection on.
        SilencerDetailViewModel.Filter = SilencerListViewModel.Filter;
        base.ListViewModel_SelectedItemChanged(sender, e);
    }

    public override void OnNavigationParameterChanged()
    {
        base.OnNavigationParameterChanged();
        // A missing parameter or NavigationAction.None leaves the current filter and module
        // context untouched.
        if (NavigationParameter == null || NavigationParameter.Action == NavigationAction.None) return;

        var resetSearchParameter = false;
        // A SilencerFilter passed directly wins; otherwise a non-empty ParameterString is read as
        // JSON, and with neither the current filter is kept.
        var filter = NavigationParameter.ActionParameter as SilencerFilter ??
                     (!string.IsNullOrEmpty(NavigationParameter.ParameterString)
                         ? JsonConvert.DeserializeObject<SilencerFilter>(NavigationParameter.ParameterString)
                         : null);
        if (filter != null)
        {
            FilterSilencerViewModel.SilencerFilter = filter;
            resetSearchParameter = true;
        }

        // The target module context is applied even when no new filter arrived. When one did, data
        // sources and defaults are rebuilt afterwards, and InitDefaultValues(true) overrides
        // values already set.
        FilterSilencerViewModel.SetModuleContext(NavigationParameter.TargetModuleContext);
        if (resetSearchParameter)
        {
            FilterSilencerViewModel.InitPropertyDataSources();
            FilterSilencerViewModel.FilterProductDetailsViewModel.InitDefaultValues(true);
        }
        ExecuteNavigationAction();
    }

    protected override void ShowPosition(ProjectPositionEntity posInfo)
    {
        // The stored search parameters become the filter, and the list shares this same object
        // rather than a snapshot. Because this happens before the try, the filter stays loaded
        // even if the position can no longer be converted.
        FilterSilencerViewModel.SilencerFilter =
            filterSerializer.DeserializeFilter<SilencerFilter>(posInfo.SearchParametersJson);
        SilencerListViewModel.Filter = FilterSilencerViewModel.SilencerFilter;
        try
        {
            // The list is replaced by the single converted instance, which is then selected. Any
            // exception from the conversion or the list update is reported as a deprecated-product
            // warning.
            var instance = (SilencerInstance)instanceFactory.Convert(posInfo);
            SilencerListViewModel.ItemsSource.Clear();
            SilencerListViewModel.ItemsSource.Add(instance);
            SilencerListViewModel.SelectedItem = instance;
        }
        catch
        {
            MessageBoxService.Show(Dimensioning.Error_ProductDeprecated,
                Dimensioning.Error_Header_ProductDeprecated, MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
