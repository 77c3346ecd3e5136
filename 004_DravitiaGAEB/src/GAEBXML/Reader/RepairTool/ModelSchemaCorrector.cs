/*
 * Repairs an XElement tree in place by walking it alongside the XML serialization attributes of a
 * model type, bringing its names and values closer to what the XmlSerializer expects.
 * CorrectElement picks a path by the model type. Enums, decimals and date-typed DateTimes have
 * their text rewritten or their node removed. Class types are looked up in a name map that is
 * built once per type by reflection and shared by all callers. For a class, the attributes are
 * renamed and corrected first; then each known child is renamed and corrected recursively, and
 * array wrappers go one level further down to their item elements.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool
{
    /// <summary>
    /// Corrects an element tree against the schema model classes of one GAEB XML version, the way
    /// the generated element checkers do: element and attribute names get the model's letter
    /// casing, enumeration values the casing of their declared value (a value matching none is
    /// removed), decimals lose their thousands separators and dates written as dd.mm.yyyy become
    /// yyyy-mm-dd. Elements and attributes the model does not know are left untouched.
    /// </summary>
    internal static class ModelSchemaCorrector
    {
        /// <summary>
        /// One serializer name of a model type. Name is the exact spelling to write back, and Type
        /// is the value type (the item type for arrays and lists). DataType is the serializer's XSD
        /// data type. ArrayItems holds the item names of an XmlArray wrapper and is null for every
        /// other member.
        /// </summary>
        private sealed class Member
        {
            public string Name;
            public Type Type;
            public string DataType;
            public Dictionary<string, Member> ArrayItems;
        }

        /// <summary>
        /// Keys compare ignoring case, so a lookup by a miscased name finds the member whose Name
        /// gives the right spelling. Elements and attributes are kept apart, so one name can stand
        /// for both.
        /// </summary>
        private sealed class TypeMap
        {
            public readonly Dictionary<string, Member> Elements = new Dictionary<string, Member>(StringComparer.OrdinalIgnoreCase);
            public readonly Dictionary<string, Member> Attributes = new Dictionary<string, Member>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Built once per model type and shared across calls and threads. Under contention GetOrAdd
        /// may run BuildTypeMap twice for one type, but only one result is kept.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, TypeMap> _typeMaps = new ConcurrentDictionary<Type, TypeMap>();

        /// <summary>
        /// Corrects the element as a value of the given model type. The optional attribute check
        /// runs for every attribute of the tree after the model correction, so a version can apply
        /// its own attribute checkers on top.
        /// </summary>
        internal static void CorrectElement(XElement element, Type modelType, string dataType = null, Action<XAttribute> attributeCheck = null)
        {
            // Nullable<T> maps to T, so a decimal? property is corrected like a decimal.
            var type = Nullable.GetUnderlyingType(modelType) ?? modelType;
            if (type.IsEnum)
            {
                CorrectEnumeration(element, type);
                return;
            }
            if (type == typeof(decimal))
            {
                CorrectDecimal(element);
                return;
            }
            if (type == typeof(DateTime))
            {
                // A DateTime with any other data type, such as dateTime or time, is left as
                // written.
                if (dataType == "date")
                {
                    CorrectDate(element);
                }
                return;
            }
            // Primitive and other value types, strings and object have nothing to correct.
            if (!type.IsClass || type == typeof(string) || type == typeof(object))
            {
                return;
            }

            var typeMap = GetTypeMap(type);
            // The list is taken first because renaming removes and re-adds attributes inside the
            // loop. Namespace declarations are skipped, so xmlns attributes are never renamed or
            // checked.
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList())
            {
                var checkedAttribute = attribute;
                if (typeMap.Attributes.TryGetValue(attribute.Name.LocalName, out var member))
                {
                    // An XAttribute's name cannot be changed, so a miscased attribute is replaced
                    // by a new one with the model spelling and the same namespace and value; the
                    // new one ends up last among the element's attributes.
                    if (attribute.Name.LocalName != member.Name)
                    {
                        attribute.Remove();
                        checkedAttribute = new XAttribute(attribute.Name.Namespace + member.Name, attribute.Value);
                        element.Add(checkedAttribute);
                    }
                    CorrectAttribute(checkedAttribute, member.Type, member.DataType);
                }
                // Attributes removed by CorrectAttribute are not passed on; attributes the model
                // does not know still are.
                if (checkedAttribute.Parent != null)
                {
                    attributeCheck?.Invoke(checkedAttribute);
                }
            }

            // Taken as a list because correcting a child can remove it from the element.
            foreach (var child in element.Elements().ToList())
            {
                // An unknown child is skipped with its whole subtree, so nothing below it is
                // renamed, corrected or passed to the attribute check.
                if (!typeMap.Elements.TryGetValue(child.Name.LocalName, out var member))
                {
                    continue;
                }
                if (child.Name.LocalName != member.Name)
                {
                    // Setting Name keeps the child's namespace and replaces only the local part.
                    child.Name = child.Name.Namespace + member.Name;
                }
                if (member.ArrayItems == null)
                {
                    CorrectElement(child, member.Type, member.DataType, attributeCheck);
                    continue;
                }
                // The wrapper's own attributes are not visited. Only its children that match a
                // declared item name are renamed and corrected; the rest stay as they are.
                foreach (var arrayItem in child.Elements().ToList())
                {
                    if (member.ArrayItems.TryGetValue(arrayItem.Name.LocalName, out var itemMember))
                    {
                        if (arrayItem.Name.LocalName != itemMember.Name)
                        {
                            arrayItem.Name = arrayItem.Name.Namespace + itemMember.Name;
                        }
                        CorrectElement(arrayItem, itemMember.Type, itemMember.DataType, attributeCheck);
                    }
                }
            }
        }

        /// <summary>
        /// Corrects an attribute value of the given model type; enumeration values and decimals
        /// that cannot be repaired remove the attribute.
        /// </summary>
        internal static void CorrectAttribute(XAttribute attribute, Type modelType, string dataType = null)
        {
            var type = Nullable.GetUnderlyingType(modelType) ?? modelType;
            string corrected;
            if (type.IsEnum)
            {
                corrected = MatchEnumerationValue(attribute.Value, type);
            }
            else if (type == typeof(decimal))
            {
                corrected = CorrectDecimalValue(attribute.Value);
            }
            else if (type == typeof(DateTime) && dataType == "date")
            {
                corrected = CorrectDateValue(attribute.Value);
            }
            else
            {
                // Attributes of any other type, such as strings or integers, are left unchanged.
                return;
            }

            // A null result means the value cannot be repaired. The attribute is written only when
            // the text actually changes.
            if (corrected == null)
            {
                attribute.Remove();
            }
            else if (corrected != attribute.Value)
            {
                attribute.Value = corrected;
            }
        }

        private static void CorrectEnumeration(XElement element, Type enumType)
        {
            // An enumeration value holds text only, so child elements make the element
            // unrepairable.
            if (element.HasElements)
            {
                element.Remove();
                return;
            }
            var corrected = MatchEnumerationValue(element.Value, enumType);
            if (corrected == null)
            {
                element.Remove();
            }
            else if (corrected != element.Value)
            {
                // Setting Value replaces all child nodes with one text node.
                element.Value = corrected;
            }
        }

        private static void CorrectDecimal(XElement element)
        {
            // Comments, processing instructions or child elements make the element unrepairable.
            // CDATA counts as text, since XCData derives from XText.
            if (element.Nodes().Any(node => !(node is XText)))
            {
                element.Remove();
                return;
            }
            var corrected = CorrectDecimalValue(element.Value);
            if (corrected == null)
            {
                element.Remove();
            }
            else if (corrected != element.Value)
            {
                element.Value = corrected;
            }
        }

        private static void CorrectDate(XElement element)
        {
            if (element.HasElements)
            {
                element.Remove();
                return;
            }
            var corrected = CorrectDateValue(element.Value);
            if (corrected == null)
            {
                element.Remove();
            }
            else if (corrected != element.Value)
            {
                element.Value = corrected;
            }
        }

        /// <summary>
        /// Returns the declared spelling of the value, matched ignoring case and surrounding
        /// whitespace, or null when the enumeration has no such value.
        /// </summary>
        private static string MatchEnumerationValue(string value, Type enumType)
        {
            var trimmed = value?.Trim() ?? string.Empty;
            // Enum members are the public static fields, and the first whose serialized name
            // matches wins. For example, " yes " against a member serialized as "Yes" gives "Yes".
            foreach (var field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var declared = field.GetCustomAttribute<XmlEnumAttribute>()?.Name ?? field.Name;
                if (declared.Equals(trimmed, StringComparison.OrdinalIgnoreCase))
                {
                    return declared;
                }
            }
            return null;
        }

        /// <summary>
        /// Same rules as the generated decimal checkers: runs of one separator collapse, commas
        /// before a single dot and dots before a single comma are thousands separators and are
        /// dropped (the decimal comma itself becomes a dot), anything that is
        /// not a number gives null.
        /// </summary>
        private static string CorrectDecimalValue(string value)
        {
            var corrected = value?.Trim() ?? string.Empty;
            // Repeated separators collapse first. For example, "1..234,,5" becomes "1.234,5",
            // which the second pattern then turns into "1234.5".
            corrected = Regex.Replace(corrected, "\\.+", ".");
            corrected = Regex.Replace(corrected, ",+", ",");
            // Digits and commas before one dot: the commas are thousands separators, so "1,234.56"
            // gives "1234.56" and "12.5" stays "12.5".
            if (Regex.IsMatch(corrected, "^(-?\\s*[0-9,]+[.]\\d*)$"))
            {
                return corrected.Replace(",", string.Empty);
            }
            // Digits and dots before one comma: the dots are dropped and the comma becomes the
            // decimal point. For example, "1.234,56" gives "1234.56" and "12,5" gives "12.5".
            if (Regex.IsMatch(corrected, "^(-?\\s*[0-9.]+[,]\\d*)$"))
            {
                return corrected.Replace(".", string.Empty).Replace(",", ".");
            }
            // Values with a single kind of separator that repeats, such as "1.000.000" or
            // "1,234,567", match neither pattern above and reach the final return.
            if (string.IsNullOrWhiteSpace(corrected) || !Regex.IsMatch(corrected, "^(\\s*-?\\s*[0-9.,]+\\s*)$"))
            {
                return null;
            }
            // Returns the original untrimmed text, not the collapsed one.
            return value;
        }

        /// <summary>
        /// dd.mm.yyyy (any single separator) becomes yyyy-mm-dd; other values are kept when they
        /// are an XML date and give null otherwise.
        /// </summary>
        private static string CorrectDateValue(string value)
        {
            var corrected = value?.Trim() ?? string.Empty;
            // The pattern is two digits, a non-digit, two digits, a non-digit, then four digits.
            // The substrings move the year from offset 6, the month from offset 3 and the day from
            // offset 0. The digits are only moved, not checked as a real day or month.
            if (Regex.IsMatch(corrected, "^([\\d]{2}[^\\d][\\d]{2}[^\\d][\\d]{4})$"))
            {
                return corrected.Substring(6, 4) + "-" + corrected.Substring(3, 2) + "-" + corrected.Substring(0, 2);
            }
            try
            {
                // Parsed only to test the format. Any value XmlConvert accepts in round-trip mode
                // is returned untrimmed, exactly as given; only a FormatException turns it into
                // null.
                XmlConvert.ToDateTime(corrected, XmlDateTimeSerializationMode.RoundtripKind);
                return value;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static TypeMap GetTypeMap(Type type)
        {
            return _typeMaps.GetOrAdd(type, BuildTypeMap);
        }

        /// <summary>
        /// Collects the element and attribute names the XML serializer uses for the public
        /// properties of the type, with the type each name stands for.
        /// </summary>
        private static TypeMap BuildTypeMap(Type type)
        {
            var typeMap = new TypeMap();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers, ignored properties and the element's own text carry no names.
                // Read-only properties are skipped unless they are lists, whose items are still
                // serialized as elements.
                if (property.GetIndexParameters().Length > 0
                    || property.IsDefined(typeof(XmlIgnoreAttribute))
                    || property.IsDefined(typeof(XmlTextAttribute))
                    || (!property.CanWrite && !typeof(IList).IsAssignableFrom(property.PropertyType)))
                {
                    continue;
                }
                // Array and List<T> properties map to their item type, so XmlElement on such a
                // property names each item rather than the collection.
                var itemType = GetItemType(property.PropertyType);

                var attributeAttribute = property.GetCustomAttribute<XmlAttributeAttribute>();
                if (attributeAttribute != null)
                {
                    var name = string.IsNullOrEmpty(attributeAttribute.AttributeName) ? property.Name : attributeAttribute.AttributeName;
                    typeMap.Attributes[name] = new Member { Name = name, Type = itemType, DataType = attributeAttribute.DataType };
                    continue;
                }

                var arrayAttribute = property.GetCustomAttribute<XmlArrayAttribute>();
                if (arrayAttribute != null)
                {
                    var name = string.IsNullOrEmpty(arrayAttribute.ElementName) ? property.Name : arrayAttribute.ElementName;
                    var arrayItems = new Dictionary<string, Member>(StringComparer.OrdinalIgnoreCase);
                    // Without XmlArrayItem attributes the dictionary stays empty, so none of the
                    // wrapper's items are corrected.
                    foreach (var arrayItemAttribute in property.GetCustomAttributes<XmlArrayItemAttribute>())
                    {
                        var arrayItemType = arrayItemAttribute.Type ?? itemType;
                        // Without an element name, an item is named after the CLR name of its
                        // type.
                        var itemName = string.IsNullOrEmpty(arrayItemAttribute.ElementName) ? arrayItemType.Name : arrayItemAttribute.ElementName;
                        arrayItems[itemName] = new Member { Name = itemName, Type = arrayItemType, DataType = arrayItemAttribute.DataType };
                    }
                    typeMap.Elements[name] = new Member { Name = name, Type = itemType, ArrayItems = arrayItems };
                    continue;
                }

                var elementAttributes = property.GetCustomAttributes<XmlElementAttribute>().ToList();
                // A property without XmlElement attributes is an element named after the property.
                if (elementAttributes.Count == 0)
                {
                    typeMap.Elements[property.Name] = new Member { Name = property.Name, Type = itemType };
                    continue;
                }
                // Several XmlElement attributes describe a choice. Each name gets its own entry
                // with its own type, and a later name that is equal ignoring case overwrites an
                // earlier one.
                foreach (var elementAttribute in elementAttributes)
                {
                    var name = string.IsNullOrEmpty(elementAttribute.ElementName) ? property.Name : elementAttribute.ElementName;
                    typeMap.Elements[name] = new Member { Name = name, Type = elementAttribute.Type ?? itemType, DataType = elementAttribute.DataType };
                }
            }
            return typeMap;
        }

        private static Type GetItemType(Type propertyType)
        {
            if (propertyType.IsArray)
            {
                return propertyType.GetElementType();
            }
            // Only arrays and List<T> are unwrapped; other collection types are mapped as
            // themselves.
            if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(List<>))
            {
                return propertyType.GetGenericArguments()[0];
            }
            return propertyType;
        }
    }
}
