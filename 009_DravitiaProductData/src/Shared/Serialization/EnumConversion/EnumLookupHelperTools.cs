/*
 * Builds, once per call, lookup tables for every enum in this assembly that carries the given
 * marker attribute on its type. For each such enum it records the member marked as default, a map
 * from upper-cased mapping string to enum value for parsing, and the reverse map for writing. The
 * three dictionaries are keyed by enum type and returned together in one EnumLookupData.
 */
using Dravitia.ProductData.Datanorm.Common.Enums;
using Dravitia.ProductData.Shared.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dravitia.ProductData.Shared.Serialization.EnumConversion
{
	internal class EnumLookupData
	{
		/// <summary>
		/// Holds the value of the single member marked with EnumDefaultAttribute for each enum.
		/// </summary>
		public IReadOnlyDictionary<Type, object> DefaultValueByEnum { get; set; }

		/// <summary>
		/// Maps upper-cased EnumMappingAttribute strings to enum values.
		/// </summary>
		public IReadOnlyDictionary<Type, IReadOnlyDictionary<string, object>> EnumLookupMapByEnum { get; set; }

		/// <summary>
		/// Maps enum values back to their upper-cased mapping strings, one entry per mapped member.
		/// </summary>
		public IReadOnlyDictionary<Type, IReadOnlyDictionary<object, string>> ValuesLookupMapByEnum { get; set; }
	}

	internal static class EnumLookupHelperTools
	{
		public static EnumLookupData GetEnumLookupData<TEnumBaseAttribute>()
			where TEnumBaseAttribute : Attribute
		{
			var defaultValueByEnum = new Dictionary<Type, object>();
			var enumLookupMapByEnum = new Dictionary<Type, IReadOnlyDictionary<string, object>>();
			var valuesLookupMapByEnum = new Dictionary<Type, IReadOnlyDictionary<object, string>>();
			var enumTypeDefinitions = typeof(EnumLookupHelperTools)
				.GetTypeInfo()
				.Assembly
				.DefinedTypes
				.Where(t => t.IsEnum && t.GetCustomAttributes(true).Any(a => a is TEnumBaseAttribute))
				.ToList();

			foreach (var enumType in enumTypeDefinitions)
			{
				// Single throws unless exactly one member carries EnumDefaultAttribute, so every
				// marked enum must declare one default.
				var defaultValue = ((FieldInfo)Enum.GetValues(enumType).Cast<object>().Select(e => enumType.GetMember(e.ToString()).Single()).ToList().Single(v => v.GetCustomAttributes(true).Any(a => a is EnumDefaultAttribute))).GetValue(enumType);
				defaultValueByEnum.Add(enumType, defaultValue);
				var lookupByMap = new Dictionary<string, object>();
				var valuesMap = new Dictionary<object, string>();
				// Only members with an EnumMappingAttribute are mapped. Their strings are
				// upper-cased, so a mapping of "a" is stored and looked up as "A".
				var customMappings = Enum.GetValues(enumType).Cast<object>().Select(e => enumType.GetMember(e.ToString()).Single())
					.Where(v => v.GetCustomAttributes(true).Any(a => a is EnumMappingAttribute))
					.Select(v => new
					{
						EnumValue = ((FieldInfo)v).GetValue(enumType),
						StringValue = v.GetCustomAttributes(true).OfType<EnumMappingAttribute>().Single().Value.ToUpperInvariant(),
					})
					.ToList();

				foreach (var mapping in customMappings)
				{
					valuesMap.Add(mapping.EnumValue, mapping.StringValue);
					// A string already in the lookup map normally makes Add throw. The checked
					// exception skips it, and the earlier member keeps that string for parsing
					// while the reverse map still holds both members.
					if (ShouldIgnoreLookupValue(enumType, lookupByMap, mapping.EnumValue, mapping.StringValue))
					{
						continue;
					}
					lookupByMap.Add(mapping.StringValue, mapping.EnumValue);
				}
				enumLookupMapByEnum.Add(enumType, lookupByMap);
				valuesLookupMapByEnum.Add(enumType, valuesMap);
			}

			return new EnumLookupData
			{
				DefaultValueByEnum = defaultValueByEnum,
				EnumLookupMapByEnum = enumLookupMapByEnum,
				ValuesLookupMapByEnum = valuesLookupMapByEnum,
			};
		}

		/// <summary>
		/// Returns true only for RecordType's FooterRecord and InsertTextRecord when their mapping
		/// string is already present.
		/// </summary>
		private static bool ShouldIgnoreLookupValue(TypeInfo datanormEnumType, Dictionary<string, object> lookupMap, object enumValue, string stringValue)
		{
			if (datanormEnumType == typeof(RecordType) && enumValue is RecordType recordType)
			{
				if (recordType == RecordType.FooterRecord || recordType == RecordType.InsertTextRecord)
				{
					return lookupMap.ContainsKey(stringValue);
				}
			}
			return false;
		}
	}
}
