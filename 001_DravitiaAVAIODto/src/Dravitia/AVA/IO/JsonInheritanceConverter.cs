/*
 * Newtonsoft converter for IElementDto values. It writes each element as its concrete object plus
 * a discriminator property naming its type, and on reading it picks the concrete DTO from that
 * property before populating it. A thread-static flag lets WriteJson serialize the same object
 * again without re-entering itself.
 */
using System;
using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Dravitia.AVA.IO
{
    public class JsonInheritanceConverter : JsonConverter
    {
        public const string DISCRIMINATOR_NAME = "ElementTypeDiscriminator";
        /// <summary>
        /// WriteJson sets this flag, and the next CanWrite query on the same thread answers false
        /// once and clears it. The inner JObject.FromObject call therefore uses the normal contract
        /// instead of recursing here, while nested elements see true again.
        /// </summary>
        [field: ThreadStatic]
        private static bool _isWriting;

        public virtual string DiscriminatorName => DISCRIMINATOR_NAME;

        public override bool CanWrite
        {
            get
            {
                if (_isWriting)
                {
                    _isWriting = false;
                    return false;
                }
                return true;
            }
        }

        public override bool CanRead => true;

        public virtual string GetDiscriminatorValue(Type type)
        {
            return type.Name;
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IElementDto);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            try
            {
                _isWriting = true;
                var discriminatorName = DiscriminatorName;
                // With a camel-case resolver the property becomes elementTypeDiscriminator, one of
                // the names ReadJson accepts.
                if (serializer.ContractResolver is CamelCasePropertyNamesContractResolver camelCasePropertyNamesContractResolver)
                {
                    discriminatorName = camelCasePropertyNamesContractResolver.NamingStrategy.GetPropertyName(DiscriminatorName, false);
                }

                // Groups with HierarchyLevel above 40 are refused before any output is written;
                // level 40 itself still passes.
                if (value is ServiceSpecificationGroupDto serviceSpecificationGroupDto
                    && serviceSpecificationGroupDto.HierarchyLevel > 40)
                {
                    throw new Exception("Error during the JSON serialization, the object depth is too large for serialization." +
                        "The JSON serializer does not support exporting projects with more than 40 levels of nesting.");
                }
                var jObject = JObject.FromObject(value, serializer);
                // The value is the runtime type name, e.g. PositionDto, and replaces any existing
                // property of that name.
                jObject[discriminatorName] = JToken.FromObject(GetDiscriminatorValue(value.GetType()));
                writer.WriteToken(jObject.CreateReader());
            }
            finally
            {
                // Reset even on failure, so a failed write does not leave the next CanWrite
                // answering false.
                _isWriting = false;
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jObject = JObject.Load(reader);
            // Four property names are tried in this order and the first one present wins; matching
            // is case-sensitive, and a missing discriminator reaches the default branch as null.
            string discriminator = jObject[DISCRIMINATOR_NAME]?.Value<string>()
                ?? jObject["elementTypeDiscriminator"]?.Value<string>()
                ?? jObject["ElementType"]?.Value<string>()
                ?? jObject["elementType"]?.Value<string>();
            IElementDto result;
            // Each type accepts its class name with or without the Dto suffix; for example,
            // Position and PositionDto both give PositionDto.
            switch (discriminator)
            {
                case nameof(NoteTextDto):
                case "NoteText":
                    result = new NoteTextDto();
                    break;
                case nameof(PositionDto):
                case "Position":
                    result = new PositionDto();
                    break;
                case nameof(ExecutionDescriptionDto):
                case "ExecutionDescription":
                    result = new ExecutionDescriptionDto();
                    break;
                case nameof(ServiceSpecificationGroupDto):
                case "ServiceSpecificationGroup":
                    result = new ServiceSpecificationGroupDto();
                    break;
                default:
                    throw new InvalidJsonDiscriminatorException(discriminator);
            }

            serializer.Populate(jObject.CreateReader(), result);
            return result;
        }
    }
}
