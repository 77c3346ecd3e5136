using System;

namespace Dravitia.ProductData.Shared.Attributes
{
	/// <summary>
	/// The value typing expected by the DataNorm file
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumMappingAttribute : Attribute
	{
		/// <summary>
		/// The value typing expected by the DataNorm file
		/// </summary>
		public string Value { get; set; }
	}
}
