/*
 * Fills the fire damper counts of the filter from an existing project. SetProductByCurrentProject
 * loads the project by id and converts each position to a product instance. It then asks the
 * calculator for the instance's type and adds the position's quantity to one of four nullable
 * counters on the filter. The command only starts navigation to the project module, and the
 * remaining overrides set nothing.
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

public class FilterFireDamperViewModel : BaseFilterViewModel, IFilterPartViewModel<DorvoliaNetInstance>
{
    private readonly IProjectDataManager projectDataManager;
    private readonly IInstanceFactory instanceFactory;

    public FilterFireDamperViewModel(
        IUniversalUnitConverter unitConverter,
        IProjectDataManager projectDataManager,
        IInstanceFactory instanceFactory)
        : base(unitConverter)
    {
        TransferFromProjectCommand = new DelegateCommand(OpenProject);
        this.projectDataManager = projectDataManager;
        // Registers Positions as an include for project queries, which the loop in
        // SetProductByCurrentProject iterates.
        this.projectDataManager.AddInclude<ProjectEntity>(qp => qp
            .Include(p => p.Positions));
        this.instanceFactory = instanceFactory;
    }

    public ICommand TransferFromProjectCommand { get; private set; }

    private void OpenProject()
    {
        // Requests navigation to the project module in the detail region with SelectOnly, tagged
        // with this class's name; the returned task is not awaited.
        var navParam = Navigator.CreateNavigationParameter(ModuleContext.Project, null, ModuleContext, Region.ModuleDetailRegion, Region, NavigationAction.SelectOnly, nameof(FilterFireDamperViewModel));
        Navigator.NavigateToAsync(navParam);
    }

    public override void InitDefaultValues(int idProperty, bool overrideExistingValue)
    {
    }

    /// <summary>
    /// No data source is built for this part; the counts come only from SetProductByCurrentProject.
    /// </summary>
    public override void InitPropertyDataSource(int idProperty)
    {
    }


    public void SetProductByCurrentProject(long? projectId)
    {
        // Without a project id nothing is counted and the filter keeps its values.
        if (!projectId.HasValue)
        {
            return;
        }

        ProjectEntity project = projectDataManager.GetById<ProjectEntity>(projectId.Value);

        foreach (ProjectPositionEntity position in project.Positions)
        {
            IProductInstance? instance = instanceFactory.Convert(position) as IProductInstance;
            // Positions that are not product instances, and accessories, are not counted.
            if (instance is null || instance is AccessoryInstance)
            {
                continue;
            }

            WiNetProductType type = SharedPropertyProvider.CalculatorDorvoliaNet.GetTypeFor(instance);
            // Only four types are counted; every other type falls through the switch without a
            // change.
            switch (type)
            {
                case WiNetProductType.AwkbsnCdlD:
                    // The counters are nullable, and null means nothing has been counted yet.
                    // Since null += n stays null in C#, the first match assigns and later ones
                    // add; for example, counts 2 then 3 give 5.
                    if (DorvoliaNetFilter.CountMotorFireDamper == null)
                    {
                        DorvoliaNetFilter.CountMotorFireDamper = position.Count;
                    }
                    else
                    {
                        DorvoliaNetFilter.CountMotorFireDamper += position.Count;
                    }
                    break;
                case WiNetProductType.AwkbsnCaDs:
                    if (DorvoliaNetFilter.CountFireDamperCommercialKitchen == null)
                    {
                        DorvoliaNetFilter.CountFireDamperCommercialKitchen = position.Count;
                    }
                    else
                    {
                        DorvoliaNetFilter.CountFireDamperCommercialKitchen += position.Count;
                    }

                    break;
                // Mechanical dampers are split into the one-end-switch and the two-end-switch
                // counter by type, AlksbnRsD1 versus AlksbnRsMD1.
                case WiNetProductType.AlksbnRsD1:
                    if (DorvoliaNetFilter.CountMechanicalFireDamperOneEndSwitch == null)
                    {
                        DorvoliaNetFilter.CountMechanicalFireDamperOneEndSwitch = position.Count;
                    }
                    else
                    {
                        DorvoliaNetFilter.CountMechanicalFireDamperOneEndSwitch += position.Count;
                    }

                    break;
                case WiNetProductType.AlksbnRsMD1:
                    if (DorvoliaNetFilter.CountMechanicalFireDamperTwoEndSwitch == null)
                    {
                        DorvoliaNetFilter.CountMechanicalFireDamperTwoEndSwitch = position.Count;
                    }
                    else
                    {
                        DorvoliaNetFilter.CountMechanicalFireDamperTwoEndSwitch += position.Count;
                    }
                    break;
            }
        }
    }
}
