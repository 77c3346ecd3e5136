/*
 * Read-only Newtonsoft converter for the types listed in a static table, which holds, per type,
 * the names of selected properties in both their C# spelling and their camel-case JSON spelling
 * for use while reading. Writing is switched off, so serialization of these types uses the default
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Dravitia.AVA.IO
{
    public partial class EmptyArrayDictionaryConverter : JsonConverter
    {
        private static readonly IReadOnlyDictionary<Type, string[]> _dictionaryPropertiesByType;

        static EmptyArrayDictionaryConverter()
        {
            var contractResolver = new CamelCasePropertyNamesContractResolver();
            var dictionaryPropertiesByType = new Dictionary<Type, string[]>();
            // For ProjectInformationDto the entry is PriceComponentTypes plus its resolved form
            // priceComponentTypes, so either spelling in the JSON can be matched.
            dictionaryPropertiesByType.Add(typeof(ProjectInformationDto), new[] { nameof(ProjectInformationDto.PriceComponentTypes), contractResolver.GetResolvedPropertyName(nameof(ProjectInformationDto.PriceComponentTypes)) });
            _dictionaryPropertiesByType = dictionaryPropertiesByType;
        }

        public override bool CanWrite => false;

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            // Matches only the exact registered type; derived types are not converted.
            return _dictionaryPropertiesByType.Any(k => k.Key == objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
