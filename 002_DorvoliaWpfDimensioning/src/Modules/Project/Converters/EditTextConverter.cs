/*
 * Value converters for project views: one maps a position update type to its display text, and the
 * other picks the name of the contact with a chosen role from a project's contact list. Neither
 * converts back: the first returns null and the second throws.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts.Exceptions;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Converters;

public class PositionUpdateTypeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null binding value gives an empty string, while the None case below gives null.
        if (value == null)
        {
            return string.Empty;
        }

        switch ((PositionUpdateType)value)
        {
            case PositionUpdateType.None:
                return null;
            case PositionUpdateType.ProductUpdated:
                return Glossary.Dimensioning.ProductUpdated;
            case PositionUpdateType.ProductDeprecated:
                return Glossary.Dimensioning.ProductDeprecated;
            case PositionUpdateType.PropertyUpdated:
                return Glossary.Dimensioning.PropertyUpdated;
            case PositionUpdateType.PropertyDeprecated:
                return Glossary.Dimensioning.PropertyDeprecated;
            case PositionUpdateType.CalculationChanged:
                return Glossary.Dimensioning.CalculationChanged;
            default:
                // Any value not listed above throws ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return null;
    }
}

[ValueConversion(typeof(ProjectEntity), typeof(string))]
public class ProjectContactNameConverter
    : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not ProjectEntity project)
        {
            return null;
        }

        // Takes the first contact whose function matches ProjectContactType; no match, or a match
        // without a contact, gives null.
        return project.ProjectContactList.FirstOrDefault(e => e.ContactFunction == ProjectContactType)?.Contact?.Name;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NoBackwardConversionException(this);
    }

    /// <summary>
    /// Selects the contact role to look up; defaults to ProjectApprover.
    /// </summary>
    public ProjectContactType ProjectContactType { get; set; } = ProjectContactType.ProjectApprover;
}
