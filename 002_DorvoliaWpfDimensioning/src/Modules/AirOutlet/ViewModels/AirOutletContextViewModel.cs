/*
 * Runs the air-outlet search screen. The filter view model supplies the search criteria, and a
 * searcher runs on a background task. Each found item is pushed through an event into the list
 * view model, and the list selection feeds the detail view model. Before each search the filter is
 * locked, the list is cleared, and a deep clone of the filter is stored on the list, so results
 * and details keep the criteria they were found with. Navigation can supply a filter, either as an
 * object or as a JSON string, and a saved project position restores a single instance together
 * with its filter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using Dorvolia.Glossary;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.Events;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels.Filter;
using WiParts.Contracts;
using AirOutletFilter = Dorvolia.Dimensioning.Entities.AirOutletFilter;
using IDocumentModule = Dorvolia.Wpf.WiSel.Contracts.IDocumentModule;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels
{
    public class AirOutletContextViewModel : DimensioningContextViewModel<AirOutletInstance>
    {
        private readonly AirOutletSearching searcher;
        private readonly IInstanceFactory instanceFactory;
        private readonly IFilterSerializer filterSerializer;
        private readonly ICloneFactory cloneFactory;
        /// <summary>
        /// Holds the continuation task, so anyone awaiting Search waits until SearchCompleted has
        /// run, not only until the searcher finishes.
        /// </summary>
        private Task currentSearchTask;

        public AirOutletContextViewModel(IDocumentModule module, Microsoft.Extensions.Logging.ILogger logger, AirOutletFilterViewModel airOutletFilterViewModel, AirOutletListViewModel airOutletListViewModel, AirOutletDetailViewModel airOutletDetailViewModel, AirOutletSearching searcher, IInstanceFactory instanceFactory, IFilterSerializer filterSerializer, ICloneFactory cloneFactory) : base(module, logger, airOutletListViewModel, airOutletDetailViewModel)
        {
            this.searcher = searcher;
            this.searcher.ModuleContext = module.ModuleContext;
            // The handler is detached in OnClosing once the close goes ahead, so the injected
            // searcher stops calling back into this view model.
            searcher.FoundItem += Searcher_FoundItem;
            this.instanceFactory = instanceFactory;
            this.filterSerializer = filterSerializer;
            this.cloneFactory = cloneFactory;
            ListViewModel = airOutletListViewModel;
            this.AirOutletDetailViewModel = airOutletDetailViewModel;
            this.AirOutletFilterViewModel = airOutletFilterViewModel;
            this.AirOutletFilterViewModel.SetModuleContext(ModuleContext);
            InitializeData();
            ViewMode = Literals.ViewModes.MarkModifiedSubmitAndCancel;
        }

        public override void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs) {
            base.OnClosing(cancelEventArgs);
            // A cancelled close leaves the handler attached, because the view stays open and may
            // still receive found items.
            if (cancelEventArgs.Cancel) return;
            searcher.FoundItem -= Searcher_FoundItem;
        }

        protected override Task Search()
        {
            SearchStarting();
            // The allowed products are read on the calling thread and reduced to their ids before
            // the background task starts.
            searcher.AllowedProducts = AirOutletFilterViewModel.FilterProductViewModel.SharedPropertyProvider.GetAllowedProductsAbove().Select(x => x.Id);
            // Execute runs on a pool thread, while the continuation is scheduled on the captured
            // synchronization context so that SearchCompleted can touch bound state. The
            // continuation runs whatever the outcome. The token is also passed to StartNew, so a
            // token cancelled before the task starts means Execute never runs.
            currentSearchTask = Task
                .Factory
                .StartNew(() =>
                {
                    searcher.Execute(AirOutletFilterViewModel.AirOutletFilter, SearchCommand.CancellationTokenSource.Token);
                }, SearchCommand.CancellationTokenSource.Token)
                .ContinueWith(SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
            return currentSearchTask;
        }

        private void SearchStarting()
        {
            // The derived volume flow is reset before the clone on the last line, so the snapshot
            // kept by the list carries the reset value.
            AirOutletFilterViewModel.AirOutletFilter.EnvironmentInfo.ResetDerivedVolumeFlow();
            AirOutletFilterViewModel.ReadOnly = true;
            AirOutletListViewModel.ClearList();
            AirOutletListViewModel.SelectedItem = null;
            AirOutletListViewModel.SelectedArrangement = null;
            // This snapshot is what the detail view gets on each selection change, so later edits
            // to the live filter do not alter how existing results are shown.
            AirOutletListViewModel.Filter = cloneFactory.DeepClone(AirOutletFilterViewModel.AirOutletFilter);
        }

        private void SearchCompleted(Task task)
        {
            // The filter is unlocked first, so it becomes editable again even when the search
            // faulted.
            AirOutletFilterViewModel.ReadOnly = false;

            // Assigning null first makes the property change twice. A setter that ignores equal
            // values therefore still sees a change when the searcher returns the same collection
            // object.
            SearchProblemCollection = null;
            SearchProblemCollection = searcher.SearchProblemCollection;

            if (task.IsFaulted)
            {
                // Only the first inner exception's message is shown, and the count messages below
                // are skipped.
                var exceptionInformation = task.Exception!.InnerException!;
                MessageBoxService.Show(string.Format(Glossary.Dimensioning.ContextViewModel_SearchCompletedWithException, exceptionInformation.Message));
                return;
            }

            // Zero successful combinations opens the misfit details. The hint to see the listing
            // is appended only when at least one problem is flagged NotSupported.
            if (searcher.SuccessPropertyCombinationCount == 0)
            {
                SearchMisfitDetailsVisible = true;
                var searchResultMessage = Glossary.Dimensioning.ContextViewModel_SearchCompletedWithoutResults;

                if (SearchProblemCollection.Any(x => x.NotSupported))
                    searchResultMessage += Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResults_SeeListing;

                MessageService.ShowStatusMessage(searchResultMessage, Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResult_Caption);
                return;
            }

            // This is reached only by a non-faulted search with at least one successful
            // combination. The count is formatted into the message, and task.IsCompleted picks the
            // caption.
            MessageService.ShowStatusMessage(string.Format(Glossary.Dimensioning.SearchCommand_ResultCount, searcher.SuccessPropertyCombinationCount), task.IsCompleted ? Glossary.Dimensioning.SearchCommand_Completed : Glossary.Dimensioning.ContextViewModel_SearchCanceled);
        }

        private void Searcher_FoundItem(object sender, FoundItemEventArgs e)
        {
            // Items can arrive while Execute runs on the background task, so the add is marshalled
            // to the UI thread. The first item is auto-selected only while neither an item nor an
            // arrangement is selected, so a selection made during streaming is kept.
            DispatcherService.Invoke(() =>
            {
                AirOutletListViewModel.AddListItem((AirOutletInstance)e.Item);
                if (AirOutletListViewModel.SelectedItem == null && AirOutletListViewModel.SelectedArrangement == null)
                    AirOutletListViewModel.SelectFirstOrDefault();
            });
        }


        private AirOutletFilterViewModel AirOutletFilterViewModel
        {
            // These casts rely on the base properties holding the types assigned in the
            // constructor.
            get => (AirOutletFilterViewModel)FilterViewModel;
            set => FilterViewModel = value;
        }

        private AirOutletListViewModel AirOutletListViewModel
        {
            get => (AirOutletListViewModel)ListViewModel;
            set => ListViewModel = value;
        }

        public AirOutletDetailViewModel AirOutletDetailViewModel
        {
            get => (AirOutletDetailViewModel)DetailViewModel;
            set => DetailViewModel = value;
        }

        protected override void ListViewModel_SelectedItemChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<AirOutletInstance> e)
        {
            // The detail view gets the list's search snapshot before the base handles the
            // selection, so it shows the item against the criteria it was found with.
            AirOutletDetailViewModel.Filter = AirOutletListViewModel.Filter;
            base.ListViewModel_SelectedItemChanged(sender, e);
        }

        public override void OnNavigationParameterChanged()
        {
            base.OnNavigationParameterChanged();

            if (NavigationParameter == null) return;
            var init = false;
            // A filter object in ActionParameter wins. The JSON string is parsed only when there
            // is no object and the string is non-empty. For example, a null ActionParameter with
            // an empty ParameterString gives a null filter, so the current filter is kept, but the
            // module context below is still updated.
            var filter = NavigationParameter.ActionParameter as AirOutletFilter
                         ?? (!string.IsNullOrEmpty(NavigationParameter.ParameterString)
                                ? Newtonsoft.Json.JsonConvert.DeserializeObject<AirOutletFilter>(NavigationParameter.ParameterString)
                                : null);
            if (filter != null)
            {
                AirOutletFilterViewModel.AirOutletFilter = filter;
                init = true;
            }

            // The module context is set before the data sources and default values are
            // initialised, and those two steps run only when a new filter arrived.
            AirOutletFilterViewModel.SetModuleContext(NavigationParameter.TargetModuleContext);
            if (init)
            {
                SearchProblemCollection = null;
                AirOutletFilterViewModel.InitPropertyDataSources();
                AirOutletFilterViewModel.InitDefaultValues(false);
            }
            ExecuteNavigationAction();
        }

        protected override void ShowPosition(ProjectPositionEntity posInfo)
        {
            // The filter is restored from the position's stored JSON. The list shares this same
            // object rather than a clone, unlike after a search.
            AirOutletFilterViewModel.AirOutletFilter = filterSerializer.DeserializeFilter<AirOutletFilter>(posInfo.SearchParametersJson);
            AirOutletListViewModel.Filter = AirOutletFilterViewModel.AirOutletFilter;
            SearchProblemCollection = null;

            try
            {
                // The list is cleared only after Convert succeeds. On any failure the list keeps
                // its previous items, while the filter has already been replaced above.
                var productInstance = (AirOutletInstance)instanceFactory.Convert(posInfo, null);
                AirOutletListViewModel.ItemsSource.Clear();
                AirOutletListViewModel.ItemsSource.Add(productInstance);
                AirOutletListViewModel.SelectedItem = productInstance;
            }
            catch
            {
                MessageBoxService.Show(Glossary.Dimensioning.Error_ProductDeprecated, Glossary.Dimensioning.Error_Header_ProductDeprecated, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
    }
}
