/*
 * Supplies project data to the extended data sheet report: contacts, the responsible contact, tax
 * percent and positions ordered by position number. When no project is set, the position list
 * comes from the selected item and all of its descendants, and each descendant is marked as a
 * spare part. ConvertPositionToResultItem turns a position into a product instance through the
 * instance factory. A spare part is converted together with its parent's instance, and any failure
 * yields null.
 */
using System.Collections.Generic;
using System.Linq;
using WiParts.Contracts;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Project;
using Dorvolia.Logic.Export.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports;

public class ExtendedDataSheetReportViewModel
{
    private readonly IInstanceFactory instanceFactory;
    private readonly IPositionNrComparer positionNrComparer;

    public ExtendedDataSheetReportViewModel(PrintOptionsOutputViewModel printOptionsOutputViewModel, ContactPersonEntity contactPerson, IInstanceFactory instanceFactory)
    {
        this.PrintOptionsViewModel = printOptionsOutputViewModel;
        this.ContactPerson = contactPerson;
        this.instanceFactory = instanceFactory;
        this.positionNrComparer = new PositionNrComparer();
    }

    public PrintOptionsOutputViewModel PrintOptionsViewModel { get; }

    public ProjectEntity? Project => this.PrintOptionsViewModel.Project;

    public IEnumerable<ProjectContactEntity>? Contacts => this.Project?.ProjectContactList;

    /// <summary>
    /// Positions are sorted by PositionNr using the comparer from the constructor. Without a
    /// project, the list is built from the options' Item instead.
    /// </summary>
    public IEnumerable<ProjectPositionEntity>? ProjectPositionTree =>
        this.Project?.Positions.OrderBy(x => x.PositionNr, this.positionNrComparer) ?? GetProjectPositionsFromItem(this.PrintOptionsViewModel.Item);

    public ContactPersonEntity? ContactPerson { get; }

    public decimal TaxPercent => this.PrintOptionsViewModel.TaxPercent;

    public ProjectContactEntity? GetProjectContact() => this.Project?.ProjectContactList.FirstOrDefault(x => x.ContactFunction == ProjectContactType.Responsible);

    public object? ConvertPositionToResultItem(ProjectPositionEntity position)
    {
        try
        {
            if (position.PositionType == ProjectPositionType.Sparepart)
            {
                // A spare part must have a parent position. If the converted parent is not an
                // IProductInstance, the cast throws and the catch returns null.
                object? parentPosition = this.instanceFactory.Convert(position.ParentPosition!);
                if (parentPosition is null)
                {
                    return null;
                }

                return this.instanceFactory.Convert(position, (IProductInstance)parentPosition);
            }

            return this.instanceFactory.Convert(position);
        }
        catch
        {
            // Every conversion exception becomes null, so the caller gets null rather than an
            // error.
            return null;
        }
    }

    /// <summary>
    /// Builds a depth-first, pre-order list. Example: A with child B, and B with child C, gives [A,
    /// B, C], and both B and C are set to Sparepart.
    /// </summary>
    private IEnumerable<ProjectPositionEntity> GetProjectPositionsFromItem(ProjectPositionEntity item)
    {
        List<ProjectPositionEntity> items = new() { item };
        if (!item.ChildPositions.Any())
        {
            return items;
        }

        foreach (ProjectPositionEntity childPosition in item.ChildPositions)
        {
            // This changes the entity objects themselves, not copies of them.
            childPosition.PositionType = ProjectPositionType.Sparepart;
            items.AddRange(this.GetProjectPositionsFromItem(childPosition));
        }

        return items;
    }
}
