using System;

namespace Dravitia.ProductData.Shared.Attributes
{
	/// <summary>
	/// The attribute can be used for enums, to specify a default value
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumDefaultAttribute : Attribute
	{
	}
}
