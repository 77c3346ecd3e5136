/*
 * Runs a product search screen that links a filter, a result list and a detail view. The
 * constructor wires these view models, starts a first search and then shows a modal confirmation
 * dialog. Search runs the calculator on a worker thread and stores the result in selectionResult.
 * SearchCompleted then runs on the UI thread and turns each selection into an instance for the
 * list. Saved positions and navigation parameters restore or change the filter, and closing
 * unregisters shared-property events and clears the list.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using Microsoft.Extensions.Logging;
using Ninject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.Dialogs;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using WiParts.Contracts;
using Newtonsoft.Json;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels
{
	using Dimensioning = global::Dorvolia.Glossary.Dimensioning;

	public class DorvoliaNetContextViewModel : DimensioningContextViewModel<DorvoliaNetInstance>
	{
		/// <summary>
		/// Produces the search result and, for each matched selection, its maximum and recalculated
		/// meta properties.
		/// </summary>
		private readonly IDorvoliaNetCalculator calculator;
		private readonly IInstanceFactory instanceFactory;
		private readonly IFilterSerializer filterSerializer;
		private readonly ICloneFactory cloneFactory;
		private readonly SharedPropertyProvider sharedPropertyProvider;

		/// <summary>
		/// Written by the worker task in Search and read by SearchCompleted, so it holds data only
		/// after a search has finished.
		/// </summary>
		private IList<IWiNetSelectionInfo> selectionResult;

		public DorvoliaNetContextViewModel(IDocumentModule module,
			ILogger logger,
			DorvoliaNetFilterViewModel filterViewModel,
			DorvoliaNetListViewModel listViewModel,
			DorvoliaNetDetailViewModel detailViewModel,
			IInstanceFactory instanceFactory,
			IFilterSerializer filterSerializer,
			ICloneFactory cloneFactory,
			IDorvoliaNetCalculator calculator,
			SharedPropertyProvider sharedPropertyProvider) : base(module, logger, listViewModel, detailViewModel)
		{
			this.instanceFactory = instanceFactory;
			this.filterSerializer = filterSerializer;
			this.cloneFactory = cloneFactory;
			this.calculator = calculator;
			this.sharedPropertyProvider = sharedPropertyProvider;

			// Must come before InitializeData, because Search reads the filter through a cast of
			// FilterViewModel; without this assignment SearchStarting would dereference null.
			FilterViewModel = filterViewModel;

			InitializeData();
			ViewMode = ViewModes.AdvertisementForClient;
		}

		public override void InitializeData()
		{
			base.InitializeData();

			// The task is discarded because SearchCompleted, its continuation, handles both
			// results and faults.
			_ = Search();

			var confirm = Kernel.Get<DorvoliaNetConfirmViewModel>();
			confirm.InitializeData();

			var cmdCommit = new UICommand
			{
				Caption = Dimensioning.Accept,
				IsCancel = false,
				IsDefault = true
			};

			// Replaces the process-wide default locator so the dialog service can resolve
			// "DorvoliaNetConfirmView" from this assembly.
			ViewLocator.Default = new ViewLocator(new Assembly[] { GetType().Assembly });
			// Shows a modal dialog with a single default accept command, and the returned result
			// is ignored.
			GetService<IDialogService>("DefaultDialogService").ShowDialog(new List<UICommand> { cmdCommit }, Dimensioning.DorvoliaNet, "DorvoliaNetConfirmView", confirm, null, this);
		}

		public override void OnClosing(CancelEventArgs cancelEventArgs)
		{
			sharedPropertyProvider.UnregisterEvents();
			DorvoliaNetListViewModel.ClearList();

			base.OnClosing(cancelEventArgs);
		}

		protected override Task Search()
		{
			// When the user declines to overwrite existing selections, an already completed task
			// is returned and nothing is cleared.
			if (!AssertOverrideSelection()) return Task.FromResult(0);

			SearchStarting();

			// Must be called on the UI thread, because FromCurrentSynchronizationContext captures
			// that context so the continuation can update view models. The continuation also runs
			// when the calculation fails.
			return Task.Factory.StartNew(() => selectionResult = calculator.CalcDorvoliaNetModules(DorvoliaNetFilterViewModel.DorvoliaNetFilter))
				.ContinueWith(SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private bool AssertOverrideSelection()
		{
			// Because of the short-circuit, the Yes/No warning appears only when at least one list
			// item has a Count above zero.
			return DorvoliaNetListViewModel.ItemsSource.Any(x => x.Count > 0) == false
				|| MessageBoxService.Show(Dimensioning.OverrideSelectionText, Dimensioning.OverrideSelection,
					System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.Yes;
		}

		private void SearchStarting()
		{
			FilterViewModel.ReadOnly = true;
			DorvoliaNetListViewModel.ClearList();
			// The list gets a deep copy, so later edits in the filter panel do not change the
			// filter that produced the listed results.
			DorvoliaNetListViewModel.Filter = cloneFactory.DeepClone(DorvoliaNetFilterViewModel.DorvoliaNetFilter);
		}

		private void SearchCompleted(Task task)
		{
			// Re-enabled before the fault check, so the filter stays editable even after a failed
			// search.
			FilterViewModel.ReadOnly = false;
			DorvoliaNetFilterViewModel.SearchCommand_Completed();

			if (task.IsFaulted)
			{
				// Only the first inner exception of the AggregateException is shown.
				var exception = task.Exception.InnerException;
				MessageBoxService.Show(string.Format(Dimensioning.ContextViewModel_SearchCompletedWithException, exception.Message));

				return;
			}

			// Materialized once, because it is searched for every selection.
			var selectableProducts = sharedPropertyProvider.CalculatorDorvoliaNet.GetProducts().ToList();

			foreach (var selection in selectionResult)
			{
				// Matches a product whose VariantKey string equals selection.Key, considering only
				// products with more than one property.
				var product = selectableProducts.FirstOrDefault(x => x.Count > 1 && ((IValue<string>)x[SmartPropertyId.VariantKey]).Value == selection.Key);
				DorvoliaNetInstance instance = null;

				if (product == null)
				{
					// With no matching product, the instance has no product class and no maximum.
					instance = new DorvoliaNetInstance(null, selection);
				}

				if (instance == null)
				{
					var productName = ((IValue)product[SmartPropertyId.ProductName]).UntypedValue.ToString();

					if (productName.EndsWith("__"))
					{
						// Replace removes every "__", not just the trailing one; for example
						// "AB__" becomes "AB" and "A__B__" becomes "AB".
						productName = productName.Replace("__", string.Empty);
					}

					var productClass = sharedPropertyProvider.ProductClassLocator.GetProductClassByFamily(productName);
					// The maximum depends on the whole result set as well as the current
					// selection.
					var max = calculator.CalculateMax(selectionResult, selection);
					instance = new DorvoliaNetInstance(productClass, selection, max);
				}

				// Runs for both the matched and the unmatched case.
				calculator.RecalcMetaProperties(instance, selection.Product);
				DorvoliaNetListViewModel.AddListItem(instance);
			}

			MessageService.ShowStatusMessage(string.Format(Dimensioning.SearchCommand_ResultCount, selectionResult.Count), task.IsCompleted ? Dimensioning.SearchCommand_Completed : Dimensioning.ContextViewModel_SearchCanceled);

			// Keeps an existing selection; otherwise the first item is selected, if there is one.
			if (DorvoliaNetListViewModel.SelectedItem == null)
			{
				DorvoliaNetListViewModel.SelectFirstOrDefault();
			}
		}

		internal override void NewSearchCommandExecute()
		{
			base.NewSearchCommandExecute();

			// The list is cleared and the filter reset before the new search reads the filter.
			DorvoliaNetListViewModel.ClearList();
			DorvoliaNetFilterViewModel.DorvoliaNetFilter.Reset();
			_ = Search();
		}

		private void SetFilterByProject(long? projectId)
		{
			DorvoliaNetFilterViewModel.DorvoliaNetFilter.Reset();
			// Both sub-filters are set from the same project id after the full reset.
			DorvoliaNetFilterViewModel.FilterFireDamperViewModel.SetProductByCurrentProject(projectId);
			DorvoliaNetFilterViewModel.FilterAirFlowControllerViewModel.SetProductByCurrentProject(projectId);
		}

		protected override void ShowPosition(ProjectPositionEntity posInfo)
		{
			// Restores the filter from the position's saved JSON. The list gets the same instance
			// rather than a clone, unlike in SearchStarting.
			DorvoliaNetFilterViewModel.DorvoliaNetFilter = filterSerializer.DeserializeFilter<DorvoliaNetFilter>(posInfo.SearchParametersJson);
			DorvoliaNetListViewModel.Filter = DorvoliaNetFilterViewModel.DorvoliaNetFilter;
			DorvoliaNetFilterViewModel.InitDefaultValues(false);

			try
			{
				ProjectPositionEntity parentPos = posInfo.ParentPosition;
				// Any exception from reading the parent position or applying its counts is caught
				// and reported as a deprecated product, while the filter stays restored.
				DorvoliaNetListViewModel.SetSelectionCount(parentPos);
			}
			catch
			{
				_ = MessageBoxService.Show(Dimensioning.Error_ProductDeprecated,
					Dimensioning.Error_Header_ProductDeprecated, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
			}
		}

		private DorvoliaNetFilterViewModel DorvoliaNetFilterViewModel
		{
			// Typed views over the base properties; the cast throws if the base holds another
			// type.
			get => (DorvoliaNetFilterViewModel)FilterViewModel;
			set => FilterViewModel = value;
		}

		private DorvoliaNetListViewModel DorvoliaNetListViewModel
		{
			get => (DorvoliaNetListViewModel)ListViewModel;
			set => ListViewModel = value;
		}

		private DorvoliaNetDetailViewModel DorvoliaNetDetailViewModel
		{
			get => (DorvoliaNetDetailViewModel)DetailViewModel;
			set => DetailViewModel = value;
		}

		protected override void ListViewModel_SelectedItemChanged(object sender,
			ValueChangedEventArgs<DorvoliaNetInstance> e)
		{
			// Set before the base handles the selection change, so the detail view works with the
			// filter that produced the list.
			DorvoliaNetDetailViewModel.Filter = DorvoliaNetListViewModel.Filter;

			base.ListViewModel_SelectedItemChanged(sender, e);
		}

		public override void OnNavigationParameterChanged()
		{
			base.OnNavigationParameterChanged();
			if (NavigationParameter == null || NavigationParameter.Action == NavigationAction.None)
			{
				return;
			}

			// Takes a filter passed directly as ActionParameter. Otherwise it deserializes
			// ParameterString as JSON, or uses null when that string is empty.
			DorvoliaNetFilter navFilter = NavigationParameter.ActionParameter as DorvoliaNetFilter ?? (!string.IsNullOrEmpty(NavigationParameter.ParameterString)
				? JsonConvert.DeserializeObject<DorvoliaNetFilter>(NavigationParameter.ParameterString)
				: null);

			if (navFilter != null)
			{
				DorvoliaNetFilterViewModel.DorvoliaNetFilter = navFilter;
				DorvoliaNetFilterViewModel.InitPropertyDataSources();
			}

			// Runs even when no filter was found and the current filter stays in place.
			DorvoliaNetListViewModel.SetSelectionCount(NavigationParameter.ActionParameter);
			ExecuteNavigationAction();
		}

		protected override void OnParameterChanged(object parameter)
		{
			// Any other parameter type is ignored and the base handler is not called.
			if (parameter is not NavigationParameter navigationParameter)
			{
				return;
			}

			base.OnParameterChanged(parameter);

			if (navigationParameter.Action == NavigationAction.ChangeFilter)
			{
				// Skipped when TargetId is zero or negative.
				if (!(navigationParameter.TargetId <= 0))
				{
					// ActionParameter names the sub-filter to reset and set from the target
					// project; the two checks are independent.
					if (navigationParameter.ActionParameter != null && navigationParameter.ActionParameter.ToString() == "FilterFireDamperViewModel")
					{
						DorvoliaNetFilterViewModel.DorvoliaNetFilter.ResetFireDamper();
						DorvoliaNetFilterViewModel.FilterFireDamperViewModel.SetProductByCurrentProject(navigationParameter.TargetId);
					}
					if (navigationParameter.ActionParameter != null && navigationParameter.ActionParameter.ToString() == "FilterAirFlowControllerViewModel")
					{
						DorvoliaNetFilterViewModel.DorvoliaNetFilter.ResetAirFlowController();
						DorvoliaNetFilterViewModel.FilterAirFlowControllerViewModel.SetProductByCurrentProject(navigationParameter.TargetId);
					}
				}
			}
		}
	}
}
