/*
 * Resource dictionary whose content comes from its XAML via InitializeComponent, with one shared
 * instance created when the type is initialized.
 */
using System.Windows;

namespace Dorvolia.Wpf.Dimensioning.Resources;

public partial class DimensioningResourceDictionary : ResourceDictionary
{
    private static DimensioningResourceDictionary instance = new();
    public static DimensioningResourceDictionary Instance => instance;

    public DimensioningResourceDictionary()
    {
        InitializeComponent();
    }
}
