using System;

namespace Dravitia.ProductData.Shared.Attributes
{
	/// <summary>
	/// This class is used to annotate DataNorm records for proper (de)serialization
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class FieldBaseAttribute : Attribute
	{
		/// <summary>
		/// The order is used during serialization to make sure that all fields
		/// are in the right format and order as specified by DataNorm
		/// </summary>
		public int Order { get; set; }
	}
}
