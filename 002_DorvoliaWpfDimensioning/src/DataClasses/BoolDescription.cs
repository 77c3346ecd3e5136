/*
 * Pairs a bool with a display text, set either through the properties or through the two-argument
 * constructor.
 */
namespace Dorvolia.Wpf.Dimensioning.DataClasses
{
    public class BoolDescription
    {
        public bool Value { get; set; }
        public string Description { get; set; }

        public BoolDescription()
        {
        }

        public BoolDescription(bool value, string description)
        {
            Value = value;
            Description = description;
        }
    }
}
