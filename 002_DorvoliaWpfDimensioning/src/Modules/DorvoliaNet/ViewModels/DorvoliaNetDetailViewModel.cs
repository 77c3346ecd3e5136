/*
 * Detail pane for a DorvoliaNet dimensioning context: it edits a clone of the row picked in the
 * list, redraws the product picture whenever that selected instance changes, and turns the whole
 * list into one project position. A selection goes from ListSelectedItemChanged through the cloner
 * into the base, and the resulting change reaches OnSelectedItemChanged, which moves the
 * PropertyChanged subscription from the old instance to the new one. The filter set through
 * IFilterContainer is stored in the same field that CreateProjectPositionEntity serializes into
 * every position it builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AutoMapper;
using DevExpress.Xpf.Grid;
using Ninject;
using Dorvolia.Configuration;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Automation.Contracts;
using Dorvolia.Logic.Common;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels;

public class DorvoliaNetDetailViewModel(Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter.SharedPropertyProvider propertyProvider,
                                         AutoMapper.IMapper autoMapper,
                                         IGrpcExporter exporter,
                                         Microsoft.Extensions.Logging.ILogger logger,
                                         Dorvolia.Logic.Dimensioning.Contracts.IBimConverter bimCreator,
                                         WiParts.Contracts.IProductDocumentsProvider productDocumentsProvider,
                                         Dorvolia.Logic.Dimensioning.Contracts.IProductInstanceCloner productInstanceCloner,
                                         AccessoryViewModelCollection accessoryViewModelCollection) : DimensioningDetailViewModel<DorvoliaNetInstance>(autoMapper, exporter, logger, bimCreator, productDocumentsProvider, propertyProvider, accessoryViewModelCollection), Dorvolia.Wpf.WiSel.Contracts.IFilterContainer
{
    /// <summary>
    /// Kept from the primary constructor parameter so that ListSelectedItemChanged can copy list
    /// rows before they reach the base selection logic.
    /// </summary>
    private readonly IProductInstanceCloner productInstanceCloner = productInstanceCloner;

    object Dorvolia.Wpf.WiSel.Contracts.IFilterContainer.Filter
    {
        get => Filter;
        // A value that is not a DorvoliaNetFilter arrives here as null, so the filter is cleared
        // rather than rejected.
        set => Filter = value as DorvoliaNetFilter;
    }

    public DorvoliaNetFilter Filter
    {
        get => filter as DorvoliaNetFilter;
        set
        {
            if (filter == value)
            {
                return;
            }

            filter = value;
            OnFilterChanged();
            OnPropertyChanged();
        }
    }

    private void OnFilterChanged()
    {
        var unused = Filter;
    }

    public override void OnClosing(CancelEventArgs cancelEventArgs)
    {
        // The handler is detached before closing so that later changes to the instance no longer
        // redraw a picture on this closed pane.
        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged -= SelectedItemOnPropertyChanged;
        }
        base.OnClosing(cancelEventArgs);
    }

    protected override void OnSelectedItemChanged(DorvoliaNetInstance oldValue)
    {
        base.OnSelectedItemChanged(oldValue);
        // Only the instance now selected triggers redraws. When nothing is selected,
        // DrawProductImage returns early and the previous picture stays.
        if (oldValue != null)
        {
            oldValue.PropertyChanged -= SelectedItemOnPropertyChanged;
        }
        if (SelectedItem != null)
        {
            SelectedItem.PropertyChanged += SelectedItemOnPropertyChanged;
        }
        DrawProductImage();
    }

    public override void ListSelectedItemChanged(object selectedItem)
    {
        // AutoZoomFit is true only during the base call, so drawing triggered by the selection
        // change sees true, while redraws caused later by property edits see false.
        AutoZoomFit = true;
        // The row is cloned before it becomes the selected item, so edits in the detail pane
        // change the copy and not the list entry. A selection that is not a ProductInstance fails
        // the cast.
        base.ListSelectedItemChanged(productInstanceCloner.Clone((ProductInstance)selectedItem));
        AutoZoomFit = false;
    }

    protected override bool OnCancelSelectedItemChanging(DorvoliaNetInstance newValue)
    {
        // Returning false lets every selection change go through.
        return false;
    }

    private void SelectedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        DrawProductImage();
    }

    protected override void DrawProductImage()
    {
        try
        {
            // With no selection info or the key FKKUE, the method returns without touching
            // PictureDrawing, so the previous picture stays.
            if (SelectedItem?.SelectionInfo == null ||
                SelectedItem.SelectionInfo.Key == "FKKUE")
            {
                return;
            }

            var path = SelectedItem == null ? null : productDocumentsProvider?.ProductPicture(SelectedItem.SelectionInfo.Product);
            // A product without a picture path clears the drawing rather than keeping the previous
            // product's image.
            if (path == null)
            {
                PictureDrawing = null;
                return;
            }

            // The picture path from the documents provider is resolved relative to the DorvoliaNet
            // image folder.
            var uri = Dorvolia.Wpf.Images.WiImageHelper.GetImageUri($@"DorvoliaNet\{path}");

            PictureDrawing = new PictureItemViewModel(Dorvolia.Literals.ModuleContext.DorvoliaNet, uri);
        }
        catch (System.IO.IOException exception)
        {
            // An IOException only clears the picture and writes to the console. Any other failure
            // keeps the current picture and shows the drawing error message.
            PictureDrawing = null;
            Console.WriteLine(exception);
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            ShowMessage(
                string.Format(Dorvolia.Glossary.Dimensioning.DrawingErrorMessage, exception.Message),
                Dorvolia.Glossary.Dimensioning.DrawingErrorTitle,
                null);
        }
    }

    /// <summary>
    /// Builds one parent position holding a child position for every list entry with a count of at
    /// least 1. Returns null when the detail pane is not hosted in a DorvoliaNet dimensioning
    /// context.
    /// </summary>
    protected override ProjectPositionEntity CreateProjectPositionEntity()
    {
        // The rows come from the parent context, so without a DorvoliaNet context there is nothing
        // to collect.
        if (ParentViewModel is not DimensioningContextViewModel<DorvoliaNetInstance> dimensioningContext)
        {
            return null;
        }

        var parentPositions = new List<ProjectPositionEntity>();
        foreach (var positionEntry in dimensioningContext.ListEntityViewModel.ItemsSource)
        {
            // Rows with a count below 1 are left out, so counts of 2, 0 and 1 give two child
            // positions. If every count is below 1, the parent is still returned with no children.
            if (positionEntry.Count < 1)
            {
                continue;
            }
            var entry = AutoMapper.Map<ProjectPositionEntity>(positionEntry);
            // A blank mapped caption falls back to the product key.
            if (string.IsNullOrWhiteSpace(entry.Caption))
            {
                entry.Caption = positionEntry.SelectionInfo.Key;
            }
            entry.PositionType = ProjectPositionType.Child;
            // Count and ProductKey are set after mapping, so they hold the row's values whatever
            // the mapper produced. Each child stores the same serialized filter as the parent.
            entry.Count = positionEntry.Count;
            entry.ProductKey = positionEntry.SelectionInfo.Key;
            entry.SearchParametersJson = JsonConvert.SerializeObject(filter);
            parentPositions.Add(entry);
        }

        var positionEntity = new ProjectPositionEntity
        {
            ProductName = "Dorvolia-Net",
            Description = "Dorvolia-Net",
            Caption = "Dorvolia-Net",
            Count = 1,
            PositionType = ProjectPositionType.Parent,
            SearchModuleContext = Dorvolia.Literals.ModuleContext.DorvoliaNet,
            SearchParametersJson = JsonConvert.SerializeObject(filter),
        };
        positionEntity.ChildPositions.AddRange(parentPositions);
        return positionEntity;
    }
}
