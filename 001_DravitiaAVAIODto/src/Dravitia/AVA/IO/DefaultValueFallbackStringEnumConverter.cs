/*
 * Reads enums as the base string enum converter does, but any JsonSerializationException it
 * throws, such as for an unrecognised name, is swallowed and the boxed integer 0 is returned
 * instead.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dravitia.AVA.IO
{
    public class DefaultValueFallbackStringEnumConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch (JsonSerializationException)
            {
                return 0;
            }
        }
    }
}
