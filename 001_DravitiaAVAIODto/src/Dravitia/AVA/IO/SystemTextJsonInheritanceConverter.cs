using Dravitia.AVA.IO.Dto.v1.Contents;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravitia.AVA.IO
{
    /// <summary>
    /// Inheritance converter for .NET's System.Text.Json serializer.
    /// </summary>
    public class SystemTextJsonInheritanceConverter : JsonConverter<IElementDto>
    {
        /// <summary>
        /// Looks ahead on a copy of the struct reader to find the discriminator, then deserializes
        /// the concrete type from the untouched original.
        /// </summary>
        public override IElementDto? Read(
           ref Utf8JsonReader reader,
           Type typeToConvert,
           JsonSerializerOptions options)
        {
            // We create a copy of the reader so we don't influence the actual deserialization process
            var readerCopy = reader;

            // We don't expect arrays as the base element of an IElementDto
            if (readerCopy.TokenType != JsonTokenType.StartObject)
            {
                throw new JsonException();
            }

            // Possible element type values
            string? elementTypeDiscriminatorValue = null;

            // We need to differentiate an "elementType" JSON attribute from nested elements
            int tokenDepth = 0;

            // While we don't have a type discriminator
            while (elementTypeDiscriminatorValue == null)
            {
                // Read with the copy
                readerCopy.Read();

                // Count objects
                if (readerCopy.TokenType == JsonTokenType.StartObject)
                {
                    // Depth counts only nested objects; the root StartObject was already current
                    // before the loop, so the root is depth 0.
                    tokenDepth++;
                }

                // End of Object
                if (readerCopy.TokenType == JsonTokenType.EndObject)
                {
                    // Decline object count, if we're at 0 (which is the root object depth),
                    // this is invalid JSON
                    tokenDepth--;
                    // Reaching the root's EndObject without a discriminator ends here with a
                    // JsonException.
                    if (tokenDepth < 0)
                    {
                        throw new JsonException();
                    }
                }

                // We only find the serialization type if the depth is 0, that means, if
                // we're in the root object
                if (readerCopy.TokenType == JsonTokenType.PropertyName && tokenDepth == 0)
                {
                    // Property names inside nested objects are ignored, so a nested element's
                    // discriminator cannot be mistaken for this one's.
                    string? elementDiscriminatorName = readerCopy.GetString();
                    // Deserialize it as the correct type
                    if (elementDiscriminatorName!.Equals("ElementType", StringComparison.InvariantCultureIgnoreCase)
                        || elementDiscriminatorName!.Equals("ElementTypeDiscriminator", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The value is in the next token
                        readerCopy.Read();
                        // A non-string discriminator value, such as a number or null, is rejected.
                        if (readerCopy.TokenType != JsonTokenType.String)
                        {
                            throw new JsonException();
                        }

                        elementTypeDiscriminatorValue = readerCopy.GetString();
                    }
                }
            }

            // Unlike the Newtonsoft converter, names are compared case-insensitively, with and
            // without the Dto suffix.
            Type type = elementTypeDiscriminatorValue!.ToUpperInvariant() switch
            {
                "POSITIONDTO" => typeof(PositionDto),
                "POSITION" => typeof(PositionDto),
                "NOTETEXTDTO" => typeof(NoteTextDto),
                "NOTETEXT" => typeof(NoteTextDto),
                "EXECUTIONDESCRIPTIONDTO" => typeof(ExecutionDescriptionDto),
                "EXECUTIONDESCRIPTION" => typeof(ExecutionDescriptionDto),
                "SERVICESPECIFICATIONGROUPDTO" => typeof(ServiceSpecificationGroupDto),
                "SERVICESPECIFICATIONGROUP" => typeof(ServiceSpecificationGroupDto),
                _ => throw new JsonException()
            };

            // Deserializing by the concrete type does not come back through this converter, so
            // there is no recursion.
            return JsonSerializer.Deserialize(ref reader, type, options) as IElementDto;
        }

        public override void Write(
            Utf8JsonWriter writer,
            IElementDto value,
            JsonSerializerOptions options)
        {
            if (value == null)
            {
                JsonSerializer.Serialize(writer, null, options);
                return;
            }

            var elementType = value.GetType();
            // The element is serialized by its runtime type and reparsed so that its properties
            // can be copied after the discriminator, which is always written first.
            var jsonDocument = JsonDocument.Parse(JsonSerializer.Serialize(value, elementType, options));

            try
            {
                writer.WriteStartObject();

                var elementTypeDiscriminatorName = options.PropertyNamingPolicy?.ConvertName("ElementTypeDiscriminator") ?? "ElementTypeDiscriminator";
                // The discriminator value comes from the element's ElementType property, not from
                // its CLR type name.
                writer.WriteString(elementTypeDiscriminatorName, value.ElementType);

                foreach (var element in jsonDocument.RootElement.EnumerateObject())
                {
                    if (value.GetType() == typeof(ExecutionDescriptionDto))
                    {
                        // If we have an execution description, we will export the InnerElements with the discriminator name NoteTextDto
                        // This will allow older AVA clients to read execution descriptions
                        if (element.Value.ValueKind == JsonValueKind.Array)
                        {
                            writer.WritePropertyName(element.Name);
                            writer.WriteStartArray();
                            foreach (var innerElement in element.Value.EnumerateArray())
                            {
                                writer.WriteStartObject();
                                foreach (var innerProperty in innerElement.EnumerateObject())
                                {
                                    // Both the policy-converted name and its lower-case form are
                                    // dropped, so inner elements never carry two discriminators.
                                    if (!innerProperty.NameEquals(elementTypeDiscriminatorName)
                                        && !innerProperty.NameEquals(elementTypeDiscriminatorName.ToLowerInvariant()))
                                    {
                                        innerProperty.WriteTo(writer);
                                    }
                                }
                                // Every object inside any array property of an execution
                                // description is tagged as a note text, whatever its real type.
                                writer.WriteString(elementTypeDiscriminatorName, nameof(NoteTextDto));
                                writer.WriteEndObject();
                            }
                            writer.WriteEndArray();
                            continue;
                        }
                    }
                    element.WriteTo(writer);
                }

                writer.WriteEndObject();
            }
            finally
            {
                jsonDocument?.Dispose();
            }


        }
    }
}
