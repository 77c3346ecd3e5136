/*
 * Serves as the base for dimensioning module screens that run an asynchronous search and show
 * results in a list and a detail pane. SearchCommand wraps the derived Search. NewSearchCommand
 * clears list, detail and filter, and is enabled only while no search is executing. A navigation
 * parameter that arrives during a search cancels it and is parked until the command can execute
 * again, then applied. When a parameter carries a project position, the derived class shows it and
 * the project tree is asked to select it.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Microsoft.Extensions.Logging;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    using Dorvolia.Glossary;

    /// <summary>
    /// TResultItem must be both a ProductInstance and an IPositionInfo, and is the item type of
    /// both the list and the detail view model.
    /// </summary>
    public abstract class DimensioningContextViewModel<TResultItem> : BaseContextEntityViewModel<TResultItem, TResultItem>

        where TResultItem : ProductInstance, IPositionInfo
    {
        private bool searchMisfitDetailsVisible;
        private ISearchProblemCollection searchProblemCollection;

        #region ctor

        protected DimensioningContextViewModel(IDocumentModule module, ILogger logger,
            BaseListEntityViewModel<TResultItem> listViewModel,
            BaseDetailEntityViewModel<TResultItem> detailViewModel)
            : base(module, listViewModel, detailViewModel)
        {
            InstanceId = Guid.NewGuid();
            Logger = logger;
            // The CanExecute lambda reads SearchCommand only when evaluated, so it works although
            // SearchCommand is assigned on the next line.
            NewSearchCommand = new DelegateCommand(NewSearchCommandExecute, () => SearchCommand.IsExecuting == false);
            SearchCommand = new AsyncCommand(SearchExecute);
        }

        /// <summary>
        /// Holds the latest parameter received while a search was running; a non-null value also
        /// means the CanExecuteChanged handler is already attached.
        /// </summary>
        private NavigationParameter nextNavigationParameter;

        /// <summary>
        /// Clears results and selection before the filter resets itself; the cast requires
        /// FilterViewModel to be a DimensioningFilterViewModel of the same item type, or it throws
        /// InvalidCastException.
        /// </summary>
        internal virtual void NewSearchCommandExecute()
        {
            ListViewModel.ClearList();
            DetailViewModel.SetSelectedItem(null);
            ((DimensioningFilterViewModel<TResultItem>)FilterViewModel).NewSearchCommandExecute();
        }

        #endregion ctor

        protected IDispatcherService DispatcherService => GetService<IDispatcherService>();
        public DelegateCommand NewSearchCommand { get; set; }
        public IAsyncCommand SearchCommand { get; }
        public ILogger Logger { get; }

        /// <summary>
        /// Clears the detail selection and makes both export commands re-query CanExecute before
        /// the derived Search is awaited; both casts require DetailViewModel to be a
        /// DimensioningDetailViewModel.
        /// </summary>
        public virtual async Task SearchExecute()
        {
            Logger.LogTrace(string.Format(Dimensioning.TraceSearch, ModuleContext));
            DetailViewModel.SetSelectedItem(null);
            ((DimensioningDetailViewModel<TResultItem>)DetailViewModel).ExportGrpcCommand.RaiseCanExecuteChanged();
            ((DimensioningDetailViewModel<TResultItem>)DetailViewModel).ExportGrpcTrimbleNovaCommand.RaiseCanExecuteChanged();


            await Search();
        }

        protected abstract Task Search();
        protected abstract void ShowPosition(ProjectPositionEntity posInfo);

        public Guid InstanceId { get; }

        public bool SearchMisfitDetailsVisible
        {
            get => searchMisfitDetailsVisible;
            set
            {
                // Setting the same value returns early, so no PropertyChanged is raised for a
                // no-op.
                if (value == searchMisfitDetailsVisible) return;
                searchMisfitDetailsVisible = value;
                OnPropertyChanged(nameof(SearchMisfitDetailsVisible));
            }
        }

        public ISearchProblemCollection SearchProblemCollection
        {
            get => searchProblemCollection;
            set
            {
                // Unlike SearchMisfitDetailsVisible, PropertyChanged is raised even when the same
                // collection is assigned again.
                searchProblemCollection = value;
                OnPropertyChanged(nameof(SearchProblemCollection));
            }
        }

        protected override void OnParameterChanged(object parameter)
        {
            // Parameters of any other type are ignored.
            if (!(parameter is NavigationParameter navigationParameter))
                return;
            // While a search runs, the parameter is not applied: the search is cancelled and the
            // parameter stored. The handler is subscribed only when nothing is pending yet, so two
            // parameters in a row subscribe once and only the last one is kept.
            if (SearchCommand.IsExecuting)
            {
                SearchCommand.CancelCommand.Execute(null);
                if (nextNavigationParameter == null)
                    SearchCommand.CanExecuteChanged += SearchCommandOnCanExecuteChanged;
                nextNavigationParameter = navigationParameter;
                return;
            }

            NavigationParameter = navigationParameter;
        }

        public override void OnNavigationParameterChanged()
        {
            base.OnNavigationParameterChanged();
            // Only a ProjectPositionEntity action parameter leads to showing and tree selection; a
            // null NavigationParameter is skipped by the null-conditional.
            if (NavigationParameter?.ActionParameter is ProjectPositionEntity posInfo)
            {
                ShowPosition(posInfo);
                SelectPositionInProjectTree(posInfo);
            }
        }

        /// <summary>
        /// wird von der Abgeleiteten Klasse aufgerufen, wenn so eingestellt ist, dass der Suchbefehl direkt ausgeführt werden soll, z.B. bei Bearbeitung.
        /// </summary>
        protected void ExecuteNavigationAction()
        {
            // Only ClickPosition starts a search, and it is queued on the dispatcher instead of
            // running inline.
            if (NavigationParameter.Action == NavigationAction.ClickPosition)
            {
                DispatcherService.BeginInvoke(() => ((ICommand)SearchCommand).Execute(null));
            }
        }

        private void SelectPositionInProjectTree(ProjectPositionEntity posInfo)
        {
            // Targets the ProjectTree module of the same project with a Select action, passing
            // this module's context, Region.Detail and the position.
            var param = Navigator.CreateNavigationParameter(ModuleContext.ProjectTree, posInfo.ProjectId, ModuleContext, Region.Detail, default(Region), NavigationAction.Select, posInfo);
            // The task is not awaited, so this method returns before navigation completes.
            Navigator.NavigateToAsync(param).ConfigureAwait(false);
        }

        private void SearchCommandOnCanExecuteChanged(object sender, EventArgs e)
        {
            // The handler acts only once the command reports it can execute again, meaning the
            // cancelled search no longer blocks it.
            if (!SearchCommand.CanExecute(null))
                return;
            if (nextNavigationParameter != null)
            {
                // Assigning NavigationParameter applies the parked parameter; the handler then
                // unsubscribes itself, so it runs once per parked parameter.
                NavigationParameter = nextNavigationParameter;
                nextNavigationParameter = null;
            }

            SearchCommand.CanExecuteChanged -= SearchCommandOnCanExecuteChanged;
        }
        public override void OnClosing(CancelEventArgs cancelEventArgs)
        {
            // Cancels any running search and removes the handler, so a parked parameter is dropped
            // instead of applied after close; removing a handler that was never added has no
            // effect.
            if (SearchCommand.CancelCommand.CanExecute(cancelEventArgs))
                SearchCommand.CancelCommand.Execute(null);
            this.SearchCommand.CanExecuteChanged -= this.SearchCommandOnCanExecuteChanged;
            base.OnClosing(cancelEventArgs);
        }
    }
}
