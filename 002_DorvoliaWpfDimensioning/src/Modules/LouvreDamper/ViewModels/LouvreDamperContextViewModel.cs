/*
 * Drives a louvre damper search screen, wiring a filter, a result list and a detail view to a
 * background searcher. Search locks the filter, clears the list and snapshots the filter, then
 * runs the searcher on a worker task. Each found item is marshalled to the UI thread and added to
 * the list, selecting the first one. When the task finishes, SearchCompleted runs on the UI
 * context, unlocks the filter and reports the outcome. Navigation and stored project positions can
 * also load a filter, and a position can load a single saved item.
 */
#region

using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.Dimensioning;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Events;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Logic.Dimensioning.LouvreDamper;
using Dorvolia.Logic.Export;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.WiSel.Contracts;
using Action = System.Action;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;

#endregion

namespace Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;

public class LouvreDamperContextViewModel : DimensioningContextViewModel<LouvreDamperInstance>
{
	private readonly LouvreDamperSearching searcher;
	private readonly InstanceFactory instanceFactory;
	private readonly IFilterSerializer filterSerializer;
	private readonly ICloneFactory cloneFactory;

	public LouvreDamperContextViewModel(IDocumentModule module, ILogger logger, LouvreDamperFilterViewModel filterViewModel, LouvreDamperListViewModel LouvreDamperListViewModel, LouvreDamperDetailViewModel LouvreDamperDetailViewModel, LouvreDamperSearching searcher, InstanceFactory instanceFactory, IFilterSerializer filterSerializer, ICloneFactory cloneFactory)
		: base(module, logger, LouvreDamperListViewModel, LouvreDamperDetailViewModel)
	{
		// ModuleContext is handed to the searcher before any search can start, and the two event
		// handlers are removed again in OnClosing.
		this.searcher = searcher;
		this.searcher.ModuleContext = module.ModuleContext;
		this.instanceFactory = instanceFactory;
		this.filterSerializer = filterSerializer;
		this.cloneFactory = cloneFactory;

		searcher.FoundItem += Searcher_FoundItem;
		searcher.SearchEnded += SearcherOnSearchEnded;

		// FilterViewModel must be assigned before the typed LouvreDamperFilterViewModel property
		// is read on the next line, because that getter casts the base FilterViewModel.
		FilterViewModel = filterViewModel;
		LouvreDamperFilterViewModel.SetModuleContext(ModuleContext);

		InitializeData();
		ViewMode = ViewModes.Dimensioning;
	}

	/// <summary>
	/// Typed views over the base-class slots; each getter throws InvalidCastException if the base
	/// slot holds a different view model type.
	/// </summary>
	private LouvreDamperFilterViewModel LouvreDamperFilterViewModel
	{
		get => (LouvreDamperFilterViewModel)FilterViewModel;
		set => FilterViewModel = value;
	}

	private LouvreDamperListViewModel LouvreDamperListViewModel
	{
		get => (LouvreDamperListViewModel)ListViewModel;
		set => ListViewModel = value;
	}

	private LouvreDamperDetailViewModel LouvreDamperDetailViewModel
	{
		get => (LouvreDamperDetailViewModel)DetailViewModel;
		set => DetailViewModel = value;
	}

	public override void OnClosing(System.ComponentModel.CancelEventArgs cancelEventArgs)
	{
		base.OnClosing(cancelEventArgs);
		// A cancelled close keeps this view model alive, so the searcher subscriptions stay in
		// place.
		if (cancelEventArgs.Cancel) return;
		searcher.FoundItem -= Searcher_FoundItem;
		searcher.SearchEnded -= SearcherOnSearchEnded;
	}

	protected override Task Search()
	{
		SearchStarting();
		// The allowed product ids are fixed here, before the worker starts, from the product
		// filter's shared property provider.
		searcher.AllowedProducts = LouvreDamperFilterViewModel.FilterProductViewModel.SharedPropertyProvider.GetAllowedProductsAbove().Select(x => x.Id);

		// The same token both cancels the not-yet-started task and is passed into Execute.
		// ContinueWith runs on the UI synchronization context, so SearchCompleted can touch bound
		// properties, even when the task faulted or was cancelled.
		return Task.Factory.StartNew(() => { searcher.Execute(LouvreDamperFilterViewModel.LouvreDamperFilter, SearchCommand.CancellationTokenSource.Token); }, SearchCommand.CancellationTokenSource.Token).ContinueWith(SearchCompleted, TaskScheduler.FromCurrentSynchronizationContext());
	}

	private void SearchStarting()
	{
		FilterViewModel.ReadOnly = true;

		LouvreDamperListViewModel.ClearList();
		// The list keeps a deep copy, so editing the filter after the search does not change the
		// filter attached to the shown results.
		LouvreDamperListViewModel.Filter = cloneFactory.DeepClone(LouvreDamperFilterViewModel.LouvreDamperFilter);
	}

	private void SearchCompleted(Task task)
	{
		FilterViewModel.ReadOnly = false;
		// Clearing to null first makes the next assignment a change even if the searcher returns
		// the same collection object.
		SearchProblemCollection = null;
		SearchProblemCollection = searcher.SearchProblemCollection;

		if (task.IsFaulted)
		{
			// Faults arrive wrapped in an AggregateException, so the message shown comes from its
			// first inner exception.
			var exception = task.Exception!.InnerException;

			MessageBoxService.Show(string.Format(Glossary.Dimensioning.ContextViewModel_SearchCompletedWithException, exception!.Message));

			return;
		}

		// This check runs before the cancel check, so a search cancelled with zero hits reports
		// "no results", not "cancelled".
		if (searcher.SuccessPropertyCombinationCount == 0)
		{
			SearchMisfitDetailsVisible = true;

			var message = Glossary.Dimensioning.ContextViewModel_SearchCompletedWithoutResults;

			if (SearchProblemCollection.Any())
			{
				message += Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResults_SeeListing;
			}

			MessageService.ShowStatusMessage(message, Glossary.Dimensioning.ContextViewModel_SearchCompletedWithNoResult_Caption);

			return;
		}

		MessageService.ShowStatusMessage(string.Format(Glossary.Dimensioning.SearchCommand_ResultCount, searcher.SuccessPropertyCombinationCount), !task.IsCanceled ? Glossary.Dimensioning.SearchCommand_Completed : Glossary.Dimensioning.ContextViewModel_SearchCanceled);
	}

	private void Searcher_FoundItem(object sender, FoundItemEventArgs e)
	{
		// FoundItem may be raised from the worker thread, so list changes are pushed onto the UI
		// dispatcher.
		DispatcherService.Invoke(
			() =>
			{
				LouvreDamperListViewModel.AddListItem((LouvreDamperInstance)e.Item);

				if (LouvreDamperListViewModel.SelectedItem == null)
				{
					LouvreDamperListViewModel.SelectFirstOrDefault();
				}
			});
	}

	private void SearcherOnSearchEnded(object sender, EventArgs e)
	{
		DispatcherService.Invoke(
			() => { LouvreDamperListViewModel.RefreshDataInPivot(); });
	}

	protected override void ListViewModel_SelectedItemChanged(object sender, ValueChangedEventArgs<LouvreDamperInstance> e)
	{
		// The detail view gets the filter snapshot taken for the current results before the base
		// class handles the new selection.
		LouvreDamperDetailViewModel.Filter = LouvreDamperListViewModel.Filter;

		base.ListViewModel_SelectedItemChanged(sender, e);
	}

	public override void OnNavigationParameterChanged()
	{
		base.OnNavigationParameterChanged();

		var initDefaultValues = false;
		// A filter object passed directly wins; otherwise a non-empty ParameterString is read as
		// JSON, and with neither the current filter is kept.
		var filter = NavigationParameter.ActionParameter as LouvreDamperFilter ?? (!string.IsNullOrEmpty(NavigationParameter.ParameterString) ? JsonConvert.DeserializeObject<LouvreDamperFilter>(NavigationParameter.ParameterString) : null);

		if (filter != null)
		{
			LouvreDamperFilterViewModel.LouvreDamperFilter = filter;
			initDefaultValues = true;
		}

		// Property data sources are initialised only after the target module context is set, and
		// only when a new filter arrived.
		LouvreDamperFilterViewModel.SetModuleContext(NavigationParameter.TargetModuleContext);

		if (initDefaultValues)
		{
			LouvreDamperFilterViewModel.InitPropertyDataSources();
		}

		OnPropertyChanged(Glossary.Dimensioning.ProjectListViewModel_Caption);

		ExecuteNavigationAction();
	}

	protected override void ShowPosition(ProjectPositionEntity posInfo)
	{
		LouvreDamperFilterViewModel.LouvreDamperFilter = filterSerializer.DeserializeFilter<LouvreDamperFilter>(posInfo.SearchParametersJson);
		// Unlike Search, the list shares the filter instance instead of taking a deep copy.
		LouvreDamperListViewModel.Filter = LouvreDamperFilterViewModel.LouvreDamperFilter;
		LouvreDamperFilterViewModel.InitDefaultValues(false);
		try
		{
			// The filter has already been replaced when conversion fails, so the warning leaves
			// the restored filter with an empty list.
			var product = (LouvreDamperInstance)instanceFactory.Convert(posInfo);
			LouvreDamperListViewModel.ClearList();
			LouvreDamperListViewModel.AddListItem(product);
			LouvreDamperListViewModel.RefreshDataInPivot();
			LouvreDamperListViewModel.SelectedItem = product;
		}
		catch
		{
			MessageBoxService.Show(Glossary.Dimensioning.Error_ProductDeprecated, Glossary.Dimensioning.Error_Header_ProductDeprecated, MessageBoxButton.OK, MessageBoxImage.Warning);
		}
	}
}
