/*
 * Collects, for each concrete type in TRecordType's assembly that derives from TRecordType, its
 * properties carrying exactly one TAttributeType, sorted ascending by that attribute's Order. A
 * type with no annotated property still gets an entry with an empty list.
 */
using Dravitia.ProductData.Shared.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dravitia.ProductData.Shared.Serialization
{
	internal static class PropertyLookupHelperTools<TRecordType, TAttributeType>
		where TAttributeType : FieldBaseAttribute
	{
		public static Dictionary<Type, IReadOnlyList<RecordPropertyInfo<TAttributeType>>> GetRecordAttributesByType()
		{
			var recordAttributeByType = new Dictionary<Type, IReadOnlyList<RecordPropertyInfo<TAttributeType>>>();
			var dataNormRecordTypes = typeof(TRecordType)
				.GetTypeInfo()
				.Assembly
				.DefinedTypes
				.Where(t => !t.IsAbstract && typeof(TRecordType).IsAssignableFrom(t));

			var uglRecordTypes = typeof(UGL.Records.UglRecordBase)
				.GetTypeInfo()
				.Assembly
				.DefinedTypes
				.Where(t => !t.IsAbstract && typeof(TRecordType).IsAssignableFrom(t));


			foreach (var dataNormRecordType in dataNormRecordTypes)
			{
				// Single throws if a property carries more than one TAttributeType. OrderBy is
				// stable, so properties with equal Order stay in the order reflection returned
				// them.
				var propertyList = dataNormRecordType
					.GetProperties()
					.Where(p => p.GetCustomAttributes(true).OfType<TAttributeType>().Any())
					.Select(p => new RecordPropertyInfo<TAttributeType>
					{
						PropertyInfo = p,
						Attribute = p.GetCustomAttributes(true).OfType<TAttributeType>().Single(),
					})
					.OrderBy(p => p.Attribute.Order)
					.ToList();

				recordAttributeByType.Add(dataNormRecordType, propertyList);
			}
			return recordAttributeByType;
		}
	}

	/// <summary>
	/// Pairs a property with its field attribute. The setters are internal, so only this assembly
	/// fills them in.
	/// </summary>
	public class RecordPropertyInfo<TAttributeType>
		where TAttributeType : FieldBaseAttribute
	{
		public PropertyInfo PropertyInfo { get; internal set; }
		public TAttributeType Attribute { get; internal set; }
	}
}
