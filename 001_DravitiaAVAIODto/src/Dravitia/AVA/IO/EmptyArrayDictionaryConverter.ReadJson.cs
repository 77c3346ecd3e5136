using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dravitia.AVA.IO
{
    public partial class EmptyArrayDictionaryConverter
    {
        /// <summary>
        /// A tracked dictionary property that arrives as an empty array is read as an empty dictionary;
        /// everything else is populated by the serializer as usual.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var jsonObject = JObject.Load(reader);
            foreach (var propertyName in _dictionaryPropertiesByType[objectType])
            {
                if (jsonObject[propertyName] is JArray array && array.Count == 0)
                {
                    jsonObject[propertyName] = new JObject();
                }
            }

            var target = existingValue ?? Activator.CreateInstance(objectType);
            using (var objectReader = jsonObject.CreateReader())
            {
                serializer.Populate(objectReader, target);
            }
            return target;
        }
    }
}
