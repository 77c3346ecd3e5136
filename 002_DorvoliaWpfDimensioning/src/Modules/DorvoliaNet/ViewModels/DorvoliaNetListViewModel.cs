/*
 * List of DorvoliaNet instances whose counts are tied together through the calculator. Before a
 * value on an item changes, a rise above that item's CurrentMax asks the user to confirm and can
 * be cancelled. After a Count changes, all selection infos are recalculated together, counts are
 * moved to the computed next values, and every maximum is refreshed. A shared isChanging flag
 * keeps the counts set by the recalculation from being handled again.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Glossary;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels;

using Dorvolia.Dimensioning.Entities;
using System.Collections.Immutable;
using Dorvolia.Wpf.WiSel.Base;




public class DorvoliaNetListViewModel : BaseListEntityViewModel<DorvoliaNetInstance>
{
    private readonly IDorvoliaNetCalculator dorvoliaNetCalculator;
    private DorvoliaNetFilter filter;

    public DorvoliaNetListViewModel(IDorvoliaNetCalculator dorvoliaNetCalculator)
    {
        this.dorvoliaNetCalculator = dorvoliaNetCalculator;
    }

    public DorvoliaNetFilter Filter
    {
        get => filter;
        set
        {
            if (Equals(value, filter))
            {
                return;
            }

            filter = value;
            OnPropertyChanged();
        }
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        base.OnClosing(cancelEventArgs);
        // The handlers are detached from every remaining item, matching the subscription made in
        // AddListItem.
        foreach (var nodViewModel in ItemsSource)
        {
            nodViewModel.PropertyChanging -= ListEntryOnPropertyChanging;
            nodViewModel.PropertyChanged -= ListEntryOnPropertyChanged;
        }
    }

    public override void AddListItem(DorvoliaNetInstance listEntry)
    {
        if (listEntry == null)
        {
            return;
        }
        base.AddListItem(listEntry);
        listEntry.PropertyChanging += ListEntryOnPropertyChanging;
        listEntry.PropertyChanged += ListEntryOnPropertyChanged;
    }

    /// <summary>
    /// True while either handler runs, so the changes it causes on items, such as the Count
    /// assignments after a recalculation, return at once instead of recursing or prompting.
    /// </summary>
    private bool isChanging;

    private void ListEntryOnPropertyChanging(object sender, PropertyChangingEventArgs e)
    {
        if (isChanging)
        {
            // Änderung ändert abhängige Property
            return;
        }

        if (e is not PropertyValueChangingEventArgs eventArgs)
        {
            return;
        }

        if (sender is not DorvoliaNetInstance changingEntry)
        {
            return;
        }

        this.isChanging = true;

        // Value and OldValue are unboxed as int. The prompt appears only when the new value
        // exceeds CurrentMax and is higher than the old one. With CurrentMax 4, going from 3 to 5
        // prompts, but lowering from 7 to 5 does not.
        if ((int)eventArgs.Value > changingEntry.CurrentMax)
        {

            if ((int)eventArgs.OldValue < (int)eventArgs.Value)
            {
                string message;
                // Keys 0412 and SM01 have their own message, and any other key gets the default
                // one.
                switch (changingEntry.SelectionInfo.Key)
                {
                    case "0412":
                        message = Dorvolia.Glossary.Dimensioning.MaximumExceeded_AB01;
                        break;

                    case "SM01":
                        message = Dorvolia.Glossary.Dimensioning.MaximumExceeded_SM01;
                        break;

                    default:
                        message = Dorvolia.Glossary.Dimensioning.MaximumExceeded_SC01;
                        break;
                }

                if (MessageBoxService.Show(
                        message,
                        Dorvolia.Glossary.Dimensioning.MaximumExceeded,
                        System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Warning) !=
                    System.Windows.MessageBoxResult.Yes)
                {
                    eventArgs.Cancel = true;
                }
            }
        }

        isChanging = false;
    }

    private void ListEntryOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (isChanging)
        {
            // Änderung ändert abhängige Property
            return;
        }

        if (e.PropertyName != "Count")
        {
            return;
        }

        isChanging = true;

        // The calculator gets every selection info at once, because a count on one item can affect
        // the others. Items whose Current differs from Next take Next as their Count, and
        // CurrentMax is recomputed for each item from the same full list.
        var allSelectionInfos = ItemsSource.Select(x => x.SelectionInfo).ToList();
        this.dorvoliaNetCalculator.UpdateSelectionInfos(allSelectionInfos);
        foreach (var dorvoliaNetInstance in this.ItemsSource)
        {
            if (dorvoliaNetInstance.SelectionInfo.Current != dorvoliaNetInstance.SelectionInfo.Next)
            {
                dorvoliaNetInstance.Count = dorvoliaNetInstance.SelectionInfo.Next;
            }

            dorvoliaNetInstance.CurrentMax = dorvoliaNetCalculator.CalculateMax(allSelectionInfos, dorvoliaNetInstance.SelectionInfo);
        }
        isChanging = false;
    }

    public void SetSelectionCount(object projectPositionEntity)
    {
        var projectPosition = projectPositionEntity as ProjectPositionEntity;
        if (projectPosition == null)
        {
            return;
        }

        // Child positions are matched to items by order key, using the first match only. Positions
        // without a matching item are skipped, and items without a position keep their count.
        foreach (var position in projectPosition.ChildPositions)
        {
            var instance = ItemsSource.FirstOrDefault(x => x.MetaProperties.OrderKey == position.OrderNr);
            if (instance != null) instance.Count = position.Count;
        }
    }
}
