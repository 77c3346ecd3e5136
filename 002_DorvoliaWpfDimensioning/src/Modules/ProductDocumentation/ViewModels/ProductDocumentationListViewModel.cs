/*
 * Lists product documents: it loads all entities, normalizes their product, model, type and
 * language tags, and collapses entries with equal product, model and type tags into one row.
 * Selecting a row swaps in the variant whose language matches the UI language, then English. When
 * navigation carries a position, its family name is mapped to a model prefix, and the first
 * matching document is filtered for and selected. InitializeData and LoadExecute each run once,
 * guarded by their flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Base.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;
using Dorvolia.Wpf.WiSel.Base.Commands;
using WiParts.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.ProductDocumentation.ViewModels;

public class ProductDocumentationListViewModel : BaseListEntityViewModel<ProductDocumentEntity>
{
    /// <summary>
    /// Holds every loaded entity, including the language variants that Distinct removes from
    /// ItemsSource, so that selection can still find them.
    /// </summary>
    private IEnumerable<ProductDocumentEntity> productDocumentEntities = null!;
    private IProductDocumentationDataManager ProductDocumentationDataManager => (IProductDocumentationDataManager) DataManager;
    public bool IsInitialized { get; private set; }
    public bool IsLoaded { get; private set; }

    public ProductDocumentationListViewModel(IProductDocumentationDataManager entityManager)
    {
        DataManager = entityManager;
        LoadedCommand = new UiDelegateCommandBase(LoadExecute);
    }

    public override void InitializeData()
    {
        if (IsInitialized) return;

        InitializeItemsSource();
        SelectFirstOrDefault();
        IsInitialized = true;
    }

    public IUiDelegateCommand LoadedCommand { get; private set; }

    private void LoadExecute()
    {
        if (IsLoaded) return;
        SetModelFilter();
        IsLoaded = true;
    }

    protected override ObservableCollection<ProductDocumentEntity> GetItemsSource()
    {
        // The array is materialized so that the tag edits below change the same instances that
        // later lookups read.
        productDocumentEntities = ProductDocumentationDataManager.GetAll<ProductDocumentEntity>().ToArray();

        foreach (var productDocument in productDocumentEntities)
        {
            try
            {
                // For example, Products ["AB#X1","AB#X2"] becomes Products ["AB"] and Models
                // ["X1","X2"], merged with any existing models.
                var productAndModel = SplitProductToProductWithModel(productDocument);
                if (!productAndModel.Item1.Any())
                {
                    // With no product tags, the file name supplies them, e.g. "AB_T1.pdf" gives
                    // Products ["AB"] and Types ["T1"]; a null entry is removed by SortTags.
                    var productFromFilename = GetProductAndTypeFromPath(productDocument.Path);
                    productDocument.Products = new[] { productFromFilename.Item1 };
                    productDocument.Types = new[] { productFromFilename.Item2 };
                }
                else
                {
                    productDocument.Products = productAndModel.Item1.Distinct().ToArray();
                    if (productDocument.Models is null)
                        productDocument.Models = productAndModel.Item2.ToArray();
                    else
                    {
                        productAndModel.Item2.AddRange(productDocument.Models);
                        productDocument.Models = productAndModel.Item2.Distinct().ToArray();
                    }

                }

                CreateTagListIfNull(productDocument);
                SortTags(productDocument);
            }
            catch (Exception)
            {
            }
        }
        // Entities with equal Products, Models and Types count as one item, with languages
        // ignored; the first of each group in load order is kept.
        return productDocumentEntities.Distinct(ProductDocumentComparer).ToObservableCollection();
    }

    private static void CreateTagListIfNull(ProductDocumentEntity productDocument)
    {
        productDocument.Products ??= [];
        productDocument.Models ??= [];
        productDocument.Types ??= [];
        productDocument.Languages ??= [];
    }

    private void SortTags(ProductDocumentEntity productDocument)
    {
        productDocument.Products = NotNullDistinctOrdered(productDocument.Products);
        productDocument.Models = NotNullDistinctOrdered(productDocument.Models);
        productDocument.Types = NotNullDistinctOrdered(productDocument.Types);
        productDocument.Languages = NotNullDistinctOrdered(productDocument.Languages);
    }

    /// <summary>
    /// The tags are sorted so that the comparer's SequenceEqual gives equal results for the same
    /// tag set in any original order.
    /// </summary>
    private string[] NotNullDistinctOrdered(string[] array)
    {
        return array.Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(m => m).ToArray();
    }

    /// <summary>
    /// Each "product#model" tag is split on '#'; a tag without '#' yields an empty model, which
    /// SortTags drops later. A null Products array yields two empty lists.
    /// </summary>
    private static (List<string> products, List<string> models) SplitProductToProductWithModel(ProductDocumentEntity productDocument)
    {
        var list = productDocument.Products?.OrderBy(m => m)
            .Aggregate(new
            {
                products = new List<string>(),
                models = new List<string>()
            }, (seed, s) =>
            {
                string[] splits = s.Split('#');
                seed.products.Add(splits.Length > 0 ? splits[0] : string.Empty);
                seed.models.Add(splits.Length > 1 ? splits[1] : string.Empty);
                return seed;
            });
        return (list?.products ?? [], list?.models ?? []);

    }

    private (string? product, string? type) GetProductAndTypeFromPath(string? path)
    {
        if (string.IsNullOrEmpty(path))
            return (null, null);
        // The part before the first '_' is the product and the part after it is the type; for
        // "AB_T1_de.pdf" that gives ("AB", "T1").
        var file = Path.GetFileNameWithoutExtension(path).Split('_');
        return (file[0], file.Length > 1 ? file[1] : null);
    }

    private static IEqualityComparer<ProductDocumentEntity> ProductDocumentComparer { get; } =
        new ProductDocumentEqualityComparer();

    private sealed class ProductDocumentEqualityComparer : IEqualityComparer<ProductDocumentEntity>
    {
        public bool Equals(ProductDocumentEntity? x, ProductDocumentEntity? y)
        {
            return HasEqualTags(x?.Products, y?.Products) && HasEqualTags(x?.Models, y?.Models) 
                                                           && HasEqualTags(x?.Types, y?.Types);
        }

        public int GetHashCode(ProductDocumentEntity obj)
        {
            return GetHashCode(obj.Products) ^ GetHashCode(obj.Models) ^ GetHashCode(obj.Types);
        }

        /// <summary>
        /// The structural hash is element-based, so arrays that are SequenceEqual hash alike; the
        /// three hashes are combined with XOR.
        /// </summary>
        private int GetHashCode(string[] array) => ((IStructuralEquatable) array).GetHashCode(EqualityComparer<string>.Default);

        private bool HasEqualTags(string[]? first, string[]? second)
        {
            // If exactly one array is null the arrays differ, and two null arrays count as equal.
            if (first is null ^ second is null)
                return false;
            if (first is null) return true;
            return first.SequenceEqual(second!);
        }
    }



    /// <summary>
    /// Every assignment passes through the language lookup, so bound selections and SetModelFilter
    /// both get the best language variant.
    /// </summary>
    public override ProductDocumentEntity SelectedItem
    {
        get => base.SelectedItem;
        set => base.SelectedItem = GetBestFitLanguageDocument(value);
    }

    private ProductDocumentEntity? GetBestFitLanguageDocument(ProductDocumentEntity? value)
    {
        if (value is null)
            return null;
        // Candidates come from the full entity array, not ItemsSource, so variants removed as
        // duplicates are reachable here. The order of preference is UI language, then English,
        // then the given item.
        var documents = productDocumentEntities.Where(d => ProductDocumentComparer.Equals(d, value)).ToArray();
        return documents.FirstOrDefault(d =>
                   d.Languages.Contains(AppConfiguration.UI.Language.ToString(), StringComparer.OrdinalIgnoreCase))
               ?? documents.FirstOrDefault(d =>
                   d.Languages.Contains(Language.English.ToString(), StringComparer.OrdinalIgnoreCase)) ??
               value;

    }
    
    private object? columnModelAutoFilterValue;

    public object? ColumnModelAutoFilterValue
    {
        get => columnModelAutoFilterValue;
        set
        {
            if (Equals(value, columnModelAutoFilterValue)) return;
            columnModelAutoFilterValue = value;
            OnPropertyChanged();
        }
    }

   
    /// <summary>
    /// The data is initialized first because SetModelFilter searches ItemsSource.
    /// </summary>
    public override void OnNavigationParameterChanged()
    {
        if(!IsInitialized)
            InitializeData();
        SetModelFilter();
        base.OnNavigationParameterChanged();
    }

    public void SetModelFilter()
    {
        if (NavigationParameter.ActionParameter is not IPositionInfo position)
            return;
      
        var modelName = ReplaceModelName(position.Family);
        ColumnModelAutoFilterValue = modelName;
        // The search is a case-insensitive prefix match on models or products, e.g. family "DF-2"
        // becomes "DF" and matches a product starting "DF". If nothing matches, the selection
        // becomes null.
        SelectedItem = ItemsSource.FirstOrDefault(x =>
            x.Models.Any(m => m.StartsWith(modelName, StringComparison.OrdinalIgnoreCase)) ||
            x.Products.Any(p => p.StartsWith(modelName, StringComparison.OrdinalIgnoreCase)));

    }


    

    /// <summary>
    /// Only the listed family names are shortened to a prefix; any other name passes through
    /// unchanged.
    /// </summary>
    private string ReplaceModelName(string productName)
    {
        switch (productName)
        {
            case "SKB-1":
                return "SKB";
            case "DV-1":
                return "DV";
            case "DF-1":
            case "DF-2":
                return "DF";
            case "DT-1":
                return "DT";
            default:
                return productName;
        }
    }
    
}
