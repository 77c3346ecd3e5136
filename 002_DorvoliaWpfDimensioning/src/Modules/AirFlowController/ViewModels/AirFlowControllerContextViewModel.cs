/*
 * Coordinates air flow controller searches across a filter view model, a list view model and a
 * detail view model. Search runs the searcher on a background task with the search command's
 * cancellation token. The searcher's FoundItem and SearchEnded events are marshalled to the
 * dispatcher to fill the list. A continuation on the UI context then unlocks the filter and
 * reports the result count or any problems. Filters also arrive from navigation parameters or
 * saved project positions. Event subscriptions made in the constructor are removed in OnClosing
 * only if closing is not cancelled.
 */
using DevExpress.Mvvm;
using Microsoft.Extensions.Logging;

using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning;
using Dorvolia.Logic.Dimensioning.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.Events;
using Dorvolia.Logic.Export;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels
{
    public class AirFlowControllerContextViewModel : DimensioningContextViewModel<Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance>
    {
        private readonly AirFlowControllerSearching searcher;
        private readonly InstanceFactory instanceFactory;
        private readonly IFilterSerializer filterSerializer;
        private readonly ICloneFactory cloneFactory;

        /// <summary>
        /// Typed views of the base FilterViewModel, ListViewModel and DetailViewModel; the explicit
        /// casts throw InvalidCastException if the base property holds a different non-null type.
        /// </summary>
        private AirFlowControllerFilterViewModel AirFlowControllerFilterViewModel
        {
            get => (AirFlowControllerFilterViewModel)FilterViewModel;
            set => FilterViewModel = value;
        }

        private AirFlowControllerListViewModel AirFlowControllerListViewModel
        {
            get => (AirFlowControllerListViewModel)ListViewModel;
            set => ListViewModel = value;
        }

        private AirFlowControllerDetailViewModel AirFlowControllerDetailViewModel
        {
            get => (AirFlowControllerDetailViewModel)DetailViewModel;
            set => DetailViewModel = value;
        }

        public AirFlowControllerContextViewModel(IDocumentModule module, ILogger logger, AirFlowControllerFilterViewModel filterViewModel, AirFlowControllerListViewModel airFlowControllerListViewModel, AirFlowControllerDetailViewModel airFlowControllerDetailViewModel, AirFlowControllerSearching searcher, InstanceFactory instanceFactory, IFilterSerializer filterSerializer, ICloneFactory cloneFactory) :
            base(module, logger, airFlowControllerListViewModel, airFlowControllerDetailViewModel)
        {
            this.searcher = searcher;
            // The searcher needs the module context before the first Execute call.
            this.searcher.ModuleContext = module.ModuleContext;
            this.instanceFactory = instanceFactory;
            this.filterSerializer = filterSerializer;
            this.cloneFactory = cloneFactory;
            searcher.FoundItem += Searcher_FoundItem;
            searcher.SearchEnded += Searcher_OnSearchEnded;

            // The filter view model receives the context and is assigned before InitializeData is
            // called and before the view mode is set.
            filterViewModel.SetModuleContext(this.ModuleContext);

            FilterViewModel = filterViewModel;
            InitializeData();
            ViewMode = Literals.ViewModes.Both;
        }

        public override void OnClosing(CancelEventArgs cancelEventArgs)
        {
            base.OnClosing(cancelEventArgs);
            // If closing was cancelled, the view stays open and keeps its searcher subscriptions
            // so later searches still reach the list.
            if (cancelEventArgs.Cancel) return;
            searcher.FoundItem -= Searcher_FoundItem;
            searcher.SearchEnded -= Searcher_OnSearchEnded;
        }


        /// <summary>
        /// SearchStarting runs on the calling thread. Passing the token to StartNew means a search
        /// cancelled before it starts never runs Execute. FromCurrentSynchronizationContext
        /// requires this to be called on a thread with a synchronization context, and it makes
        /// SearchCompleted run there whether the task ran to completion, faulted or was cancelled.
        /// </summary>
        protected override Task Search()
        {
            SearchStarting();
            var cancellationToken = SearchCommand.CancellationTokenSource.Token;
            return Task.Factory
                .StartNew(() =>
                {
                    searcher.Execute(AirFlowControllerFilterViewModel.AirFlowControllerFilter, cancellationToken);
                }, cancellationToken)
                .ContinueWith(SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void SearchStarting()
        {
            FilterViewModel.ReadOnly = true;
            SearchProblemCollection = null;
            AirFlowControllerListViewModel.ClearList();
            // The list gets a deep-cloned snapshot of the filter, so editing the filter during or
            // after the search does not change the criteria the list and detail associate with the
            // shown results.
            AirFlowControllerListViewModel.Filter = cloneFactory.DeepClone(AirFlowControllerFilterViewModel.AirFlowControllerFilter);
        }

        private void SearchCompleted(Task task)
        {
            FilterViewModel.ReadOnly = false;
            // Clearing first means that assigning the searcher's collection is always a change,
            // even when the searcher returns the same instance as before.
            SearchProblemCollection = null;
            SearchProblemCollection = searcher.SearchProblemCollection;

            if (task.IsFaulted)
            {
                // The task's AggregateException wraps the searcher's error; only the first inner
                // exception's message is shown.
                Exception ex = task.Exception.InnerException;
                MessageBoxService.Show(string.Format(Glossary.Dimensioning.ContextViewModel_SearchCompletedWithException, ex.Message));
            }
            else
            {
                // With zero successful combinations, the misfit details are shown, and the status
                // text gets the "see listing" suffix only when the searcher reported at least one
                // problem.
                if (searcher.SuccessPropertyCombinationCount == 0)
                {
                    SearchMisfitDetailsVisible = true;

                    string text = Glossary.Dimensioning.ContextViewModel_SearchCompletedWithoutResults;

                    if (SearchProblemCollection.Any())
                    {
                        text += Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResults_SeeListing;
                    }

                    MessageService.ShowStatusMessage(text, Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResult_Caption);
                }
                else
                {
                    MessageService.ShowStatusMessage(string.Format(Glossary.Dimensioning.SearchCommand_ResultCount, searcher.SuccessPropertyCombinationCount), task.IsCompleted ? Glossary.Dimensioning.SearchCommand_Completed : Glossary.Dimensioning.ContextViewModel_SearchCanceled);
                }
            }

        }

        /// <summary>
        /// Raised during Execute on the background thread; Invoke runs synchronously on the UI
        /// thread, so the search waits until each item is added. Only the first item found while
        /// nothing is selected gets auto-selected.
        /// </summary>
        private void Searcher_FoundItem(object sender, FoundItemEventArgs e)
        {
            DispatcherService.Invoke(() =>
            {
                AirFlowControllerListViewModel.AddListItem((Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance)e.Item);
                if (AirFlowControllerListViewModel.SelectedItem == null)
                {
                    AirFlowControllerListViewModel.SelectFirstOrDefault();
                }
            });
        }

        private void Searcher_OnSearchEnded(object sender, EventArgs e)
        {
            DispatcherService.Invoke(() =>
            {
                // The pivot is refreshed once after all items have been added, rather than once
                // per item.
                AirFlowControllerListViewModel.RefreshDataInPivot();
            });

        }

        protected override void ListViewModel_SelectedItemChanged(object sender, DevExpress.Xpf.Core.ValueChangedEventArgs<Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance> e)
        {
            // The detail gets the list's filter snapshot before the base propagates the selection,
            // so it sees the criteria that produced the item.
            AirFlowControllerDetailViewModel.Filter = AirFlowControllerListViewModel.Filter;
            base.ListViewModel_SelectedItemChanged(sender, e);
        }

        public override void OnNavigationParameterChanged()
        {
            base.OnNavigationParameterChanged();

            bool clearConstraint = false;

            // An AirFlowControllerFilter passed as ActionParameter takes precedence, then a
            // non-empty JSON ParameterString; otherwise the current filter is kept.
            var filter = NavigationParameter.ActionParameter as AirFlowControllerFilter ?? (!string.IsNullOrEmpty(this.NavigationParameter.ParameterString) ? Newtonsoft.Json.JsonConvert.DeserializeObject<AirFlowControllerFilter>(this.NavigationParameter.ParameterString) : null);

            if (filter is not null)
            {
                AirFlowControllerFilterViewModel.AirFlowControllerFilter = filter;
                clearConstraint = true;
            }

            // The target module context is applied even without a new filter; property data
            // sources are rebuilt only after a new filter was set and the context changed.
            AirFlowControllerFilterViewModel.SetModuleContext(NavigationParameter.TargetModuleContext);

            if (clearConstraint)
            {
                AirFlowControllerFilterViewModel.InitPropertyDataSources();
            }

            ExecuteNavigationAction();
        }

        /// <summary>
        /// The stored search parameters become both the editable filter and the list filter, here
        /// as the same instance rather than a clone. Any exception while converting or showing the
        /// saved position is reported as a deprecated product, and the filter set before the try
        /// block stays in place.
        /// </summary>
        protected override void ShowPosition(ProjectPositionEntity posInfo)
        {
            var filter = filterSerializer.DeserializeFilter<AirFlowControllerFilter>(posInfo.SearchParametersJson);
            AirFlowControllerFilterViewModel.AirFlowControllerFilter = filter;
            AirFlowControllerListViewModel.Filter = AirFlowControllerFilterViewModel.AirFlowControllerFilter;
            try
            {
                var instance = (Logic.Dimensioning.Contracts.AirFlowController.AirFlowControllerInstance)instanceFactory.Convert(posInfo, null);
                AirFlowControllerListViewModel.ClearList();
                AirFlowControllerListViewModel.AddListItem(instance);
                AirFlowControllerListViewModel.RefreshDataInPivot();
                AirFlowControllerListViewModel.SelectedItem = instance;
            }
            catch
            {
                MessageBoxService.Show(Glossary.Dimensioning.Error_ProductDeprecated, Glossary.Dimensioning.Error_Header_ProductDeprecated, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }
    }
}
