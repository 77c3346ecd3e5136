/*
 * Builds the air-flow controller entries of the filter and fills their counts from an existing
 * project. InitPropertyDataSource groups the product names that the calculator reports for three
 * controller types and adds one filter entry per name. SetProductByCurrentProject then walks the
 * positions of a loaded project and adds each matching position's quantity to the entry with the
 * same product name. Entries must exist before counting, because a position whose product name has
 * no entry is dropped.
 */
using DevExpress.Mvvm;
using Microsoft.EntityFrameworkCore;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Glossary;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using Dorvolia.Logic.Export.Contracts;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;
using System.Windows.Input;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels.Filter;

public class FilterAirFlowControllerViewModel : BaseFilterViewModel, IFilterPartViewModel<DorvoliaNetInstance>
{
    private readonly IProjectDataManager projectDataManager;
    private readonly IInstanceFactory instanceFactory;

    public FilterAirFlowControllerViewModel(
        IUniversalUnitConverter unitConverter,
        IProjectDataManager projectDataManager,
        IInstanceFactory instanceFactory)
        : base(unitConverter)
    {
        TransferFromProjectCommand = new DelegateCommand(OpenProject);
        this.projectDataManager = projectDataManager;
        // Registers an include of Positions for project queries, which SetProductByCurrentProject
        // relies on when it iterates project.Positions.
        this.projectDataManager.AddInclude<ProjectEntity>(qp => qp
            .Include(p => p.Positions));
        this.instanceFactory = instanceFactory;
    }

    public ICommand TransferFromProjectCommand { get; private set; }

    /// <summary>
    /// Requests navigation to the project module in the detail region with SelectOnly, tagged with
    /// this class's name; the returned task is not awaited.
    /// </summary>
    private void OpenProject()
    {
        var navParam = Navigator.CreateNavigationParameter(ModuleContext.Project, null, ModuleContext, Region.ModuleDetailRegion, Region, NavigationAction.SelectOnly, nameof(FilterAirFlowControllerViewModel));
        Navigator.NavigateToAsync(navParam);
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
    }

    public override void InitPropertyDataSource(int idProperty)
    {
        // Maps each product name to every controller type that needs it; a name reported by
        // several types collects one list element per type.
        Dictionary<string, List<WiNetProductType>> products = new Dictionary<string, List<WiNetProductType>>();
        FillProductTable(products, WiNetProductType.AldbsnReDv);
        FillProductTable(products, WiNetProductType.AldbsnDv);
        FillProductTable(products, WiNetProductType.AldbsnStDv);
        foreach (var product in products)
        {
            // Types are sorted by enum value, and the lowest becomes DefaultArmature. Only when
            // exactly two types share a name does the higher one become SpringReturnArmature. For
            // example, a name reported for AldbsnDv and AldbsnReDv yields one entry with both
            // armatures, while a name reported for one type yields an entry without spring return.
            List<WiNetProductType> kvp = product.Value.OrderBy(x => x)
                .ToList();
            WiNetProductType first = kvp.FirstOrDefault();
            WiNetProductType? innerType = null;
            if (kvp.Count == 2)
            {
                innerType = kvp.LastOrDefault();
            }

            DorvoliaNetAirFlowControllerFilter actuator = new DorvoliaNetAirFlowControllerFilter(product.Key)
            {
                DefaultArmature = (int)first
            };
            if (innerType is not null)
            {
                actuator.SpringReturnArmature = (int)innerType;
                actuator.HasSpringReturn = true;
                // The spring-return count starts at zero; AddAirFlowControllerFilterCount adds to
                // it later.
                actuator.SpringReturnArmatureCount = 0;
            }

            DorvoliaNetFilter.AirFlowControllerFilters.Add(actuator);
        }
    }

    private void FillProductTable(Dictionary<string, List<WiNetProductType>> products, WiNetProductType wiNetProductType)
    {
        var productsRe = SharedPropertyProvider.CalculatorDorvoliaNet.ProductsNeeding(wiNetProductType);
        // A null result from the calculator means no products for this type, so nothing is added.
        if (productsRe == null)
        {
            return;
        }

        foreach (var product in productsRe)
        {
            if (products.ContainsKey(product))
            {
                products[product]
                    .Add(wiNetProductType);
            }
            else
            {
                products.Add(product, [wiNetProductType]);
            }
        }
    }

    public void SetProductByCurrentProject(long? projectId)
    {
        if (!projectId.HasValue)
        {
            return;
        }

        ProjectEntity project = projectDataManager.GetById<ProjectEntity>(projectId.Value);

        foreach (ProjectPositionEntity position in project.Positions)
        {
            // Positions that don't convert to a product instance, and accessories, are skipped.
            if (instanceFactory.Convert(position) is not IProductInstance instance)
            {
                continue;
            }

            if (instance is AccessoryInstance)
            {
                continue;
            }

            // Types other than the three controller types are ignored.
            switch (SharedPropertyProvider.CalculatorDorvoliaNet.GetTypeFor(instance))
            {
                case WiNetProductType.AldbsnReDv:
                    AddAirFlowControllerFilterCount(position.Count, position.ProductName, WiNetProductType.AldbsnReDv);
                    break;
                case WiNetProductType.AldbsnDv:
                    AddAirFlowControllerFilterCount(position.Count, position.ProductName, WiNetProductType.AldbsnDv);
                    break;
                case WiNetProductType.AldbsnStDv:
                    AddAirFlowControllerFilterCount(position.Count, position.ProductName, WiNetProductType.AldbsnStDv);
                    break;
            }
        }
    }

    private void AddAirFlowControllerFilterCount(int count, string productName, WiNetProductType type)
    {
        // Entries are matched by product name only; a position whose name got no entry from
        // InitPropertyDataSource is silently dropped.
        DorvoliaNetAirFlowControllerFilter? actuator = DorvoliaNetFilter.AirFlowControllerFilters.FirstOrDefault(x => x.ProductName == productName);
        if (actuator == null)
        {
            return;
        }

        // AldbsnDv and AldbsnStDv both add to DefaultArmatureCount, and AldbsnReDv adds to
        // SpringReturnArmatureCount. For example, positions of 3 and 2 units of AldbsnDv for one
        // name raise DefaultArmatureCount by 5.
        switch (type)
        {
            case WiNetProductType.AldbsnDv:
                actuator.DefaultArmatureCount += count;
                break;
            case WiNetProductType.AldbsnReDv:
                actuator.SpringReturnArmatureCount += count;
                break;
            case WiNetProductType.AldbsnStDv:
                actuator.DefaultArmatureCount += count;
                break;
        }
    }
}
