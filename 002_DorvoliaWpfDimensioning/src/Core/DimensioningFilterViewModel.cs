/*
 * Base view model for a dimensioning search filter whose results are items of TResultItem. The
 * list view passes its selection through ListSelectedItemChanged, which stores the item, runs the
 * OnSelectedListItemChanged hook and refreshes the take-parameters command. Derived classes supply
 * default values, data sources and the copy-from-item action. The search commands are read from
 * the parent DimensioningContextViewModel, so that parent must be set and of that type before they
 * are used.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DevExpress.Mvvm;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.Commands;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public abstract class DimensioningFilterViewModel<TResultItem> : BaseViewModel, IListSelectedItemChangedConsumer
    where TResultItem : ProductInstance, IPositionInfo
    {
        private TResultItem selectedListItem;
        protected abstract void TakeParametersFromCurrentItemCommandExecute();
        public abstract void InitDefaultValues( bool overrideExistingValues );
        public abstract void InitPropertyDataSources();

        protected DimensioningFilterViewModel()
        {
            // Can execute only with a selected item and ReadOnly false, while the third delegate
            // checks just for a selected item. Both depend on SelectedListItem, so the command
            // must be refreshed whenever the selection changes.
            TakeParametersFromCurrentItemCommand
            = new UiDelegateCommandBase(TakeParametersFromCurrentItemCommandExecute, ()
                        => this.SelectedListItem != null &&
                           !this.ReadOnly, () => this.SelectedListItem != null);
        }

        /// <summary>
        /// Read from the parent on every access: a parent of another type throws
        /// InvalidCastException, and a missing parent throws NullReferenceException.
        /// </summary>
        [SuppressMessage("ReSharper", "ConvertIfStatementToNullCoalescingAssignment")]
        public DelegateCommand NewSearchCommand
        => ((DimensioningContextViewModel<TResultItem>)((ISupportParentViewModel)this).ParentViewModel)
                                                                             .NewSearchCommand;

        [SuppressMessage("ReSharper", "ConvertIfStatementToNullCoalescingAssignment")]
        public IAsyncCommand SearchCommand
        => ((DimensioningContextViewModel<TResultItem>)((ISupportParentViewModel)this).ParentViewModel)
                                                                            .SearchCommand;

        public UiDelegateCommandBase TakeParametersFromCurrentItemCommand { get; set; }

        public void NewSearchCommandExecute()
        {
            InitDefaultValues( true );
        }

        public void SearchCommand_Completed()
        {
            // Makes bound controls query the command's predicates again once a search has
            // finished.
            TakeParametersFromCurrentItemCommand.RaiseCanExecuteChanged();
        }

        public TResultItem SelectedListItem
        {
            get => this.selectedListItem;
            set
            {
                // Setting the same item again raises nothing and skips the hook.
                if( EqualityComparer<TResultItem>.Default.Equals( value, this.selectedListItem ) )
                {
                    return;
                }

                this.selectedListItem = value;
                OnSelectedListItemChanged();
                OnPropertyChanged( nameof( SelectedListItem ) );
            }
        }


        protected virtual void OnSelectedListItemChanged() { }

        public void ListSelectedItemChanged( object selectedItem )
        {
            // An object of another type throws InvalidCastException, while null clears the
            // selection.
            SelectedListItem = (TResultItem)selectedItem;

            TakeParametersFromCurrentItemCommand.RaiseCanExecuteChanged();
        }
    }
}
