using System.Windows;

namespace Dorvolia.Wpf.Dimensioning.Controls
{
	/// <summary> Represents additional informations about input fields </summary>
	public class DimensioningPropertyInfo
	{
		/// <summary> Get the id in the dimensioning database of the respective property </summary>
		public static int? GetDimPropertyId(DependencyObject obj)
		{
			// Inherits, so a value set on a container reaches every field inside it; defaults to
			// null.
			return (int?)obj.GetValue(DimPropertyIdProperty);
		}

		/// <summary> Set the id in the dimensioning database of the respective property </summary>
		public static void SetDimPropertyId(DependencyObject obj, int? value)
		{
			obj.SetValue(DimPropertyIdProperty, value);
		}

		/// <summary> Represents the id in the dimensioning database of the respective property </summary>
		public static DependencyProperty DimPropertyIdProperty =
				 DependencyProperty.RegisterAttached("DimPropertyId", typeof(int?),
					typeof(DimensioningPropertyInfo), new FrameworkPropertyMetadata(
						null,
						FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Inherits));
	}
}
