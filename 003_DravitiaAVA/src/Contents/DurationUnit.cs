/*
 * Units of a duration; Months, the zero value, is the default.
 */
namespace Dravitia.AVA.Contents
{
    public enum DurationUnit
    {
        Months,
        Years
    }
}
