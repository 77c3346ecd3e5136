using System;
using System.Collections.Generic;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace Dravitia.AVA.IO.Tests
{
    public class JsonConverterTests
    {
        private static List<IElementDto> AllElementKinds() => new List<IElementDto>
        {
            new PositionDto { ShortText = "Beton" },
            new NoteTextDto { ShortText = "Hinweis" },
            new ServiceSpecificationGroupDto { ShortText = "Rohbau", Elements = new List<IElementDto> { new PositionDto() } },
            new ExecutionDescriptionDto { Label = "AB 1", Blocks = new List<NoteTextDto> { new NoteTextDto { ShortText = "Block" } } },
        };

        [Fact]
        public void NewtonsoftWritesTheDiscriminatorAndReadsEachElementKindBack()
        {
            var elements = AllElementKinds();

            var json = JsonConvert.SerializeObject(elements);
            var read = JsonConvert.DeserializeObject<List<IElementDto>>(json);

            Assert.Contains("\"ElementTypeDiscriminator\":\"ServiceSpecificationGroupDto\"", json);
            Assert.Equal(4, read.Count);
            Assert.Equal("Beton", Assert.IsType<PositionDto>(read[0]).ShortText);
            Assert.Equal("Hinweis", Assert.IsType<NoteTextDto>(read[1]).ShortText);
            Assert.IsType<PositionDto>(Assert.Single(Assert.IsType<ServiceSpecificationGroupDto>(read[2]).Elements));
            Assert.Equal("Block", Assert.Single(Assert.IsType<ExecutionDescriptionDto>(read[3]).Blocks).ShortText);
            Assert.Equal(elements[2].Id, read[2].Id);
        }

        [Theory]
        [InlineData("{\"ElementTypeDiscriminator\":\"PositionDto\"}", typeof(PositionDto))]
        [InlineData("{\"elementTypeDiscriminator\":\"NoteText\"}", typeof(NoteTextDto))]
        [InlineData("{\"ElementType\":\"ExecutionDescription\"}", typeof(ExecutionDescriptionDto))]
        [InlineData("{\"elementType\":\"ServiceSpecificationGroupDto\"}", typeof(ServiceSpecificationGroupDto))]
        public void NewtonsoftReadsEveryDiscriminatorSpelling(string json, Type expected)
        {
            Assert.IsType(expected, JsonConvert.DeserializeObject<IElementDto>(json));
        }

        [Theory]
        [InlineData("{\"ElementTypeDiscriminator\":\"positionDto\"}")]
        [InlineData("{\"ShortText\":\"no discriminator\"}")]
        public void NewtonsoftRefusesAnUnknownDiscriminator(string json)
        {
            Assert.Throws<InvalidJsonDiscriminatorException>(() => JsonConvert.DeserializeObject<IElementDto>(json));
        }

        [Fact]
        public void SystemTextJsonWritesTheDiscriminatorFirstAndReadsEachElementKindBack()
        {
            var elements = AllElementKinds();

            var json = System.Text.Json.JsonSerializer.Serialize(elements);
            var read = System.Text.Json.JsonSerializer.Deserialize<List<IElementDto>>(json);

            Assert.StartsWith("[{\"ElementTypeDiscriminator\":\"PositionDto\",", json);
            Assert.Equal("Beton", Assert.IsType<PositionDto>(read[0]).ShortText);
            Assert.Equal("Hinweis", Assert.IsType<NoteTextDto>(read[1]).ShortText);
            Assert.IsType<PositionDto>(Assert.Single(Assert.IsType<ServiceSpecificationGroupDto>(read[2]).Elements));
            Assert.Equal("Block", Assert.Single(Assert.IsType<ExecutionDescriptionDto>(read[3]).Blocks).ShortText);
            Assert.Equal(elements[3].Id, read[3].Id);
        }

        [Theory]
        [InlineData("{\"elementtype\":\"position\",\"ShortText\":\"a\"}", typeof(PositionDto))]
        [InlineData("{\"ShortText\":\"a\",\"Nested\":{\"ElementType\":\"NoteTextDto\"},\"ElementTypeDiscriminator\":\"NOTETEXTDTO\"}", typeof(NoteTextDto))]
        public void SystemTextJsonReadsTheRootDiscriminatorCaseInsensitively(string json, Type expected)
        {
            var read = System.Text.Json.JsonSerializer.Deserialize<IElementDto>(json);

            Assert.IsType(expected, read);
        }

        [Theory]
        [InlineData("{\"ElementType\":\"Catalogue\"}")]
        [InlineData("{\"ElementType\":3}")]
        [InlineData("{\"Nested\":{\"ElementType\":\"PositionDto\"}}")]
        public void SystemTextJsonRefusesAnUnknownOrMissingDiscriminator(string json)
        {
            Assert.Throws<System.Text.Json.JsonException>(() => System.Text.Json.JsonSerializer.Deserialize<IElementDto>(json));
        }

        [Fact]
        public void UnknownEnumValueFallsBackToTheDefaultAndAnEmptyArrayReadsAsEmptyDictionary()
        {
            var json = "{\"ProjectInformation\":{\"PriceComponentTypes\":[]},\"ServiceSpecifications\":[{\"Elements\":["
                + "{\"ElementTypeDiscriminator\":\"PositionDto\",\"PositionType\":\"SomethingNewer\",\"PriceType\":\"WithoutTotal\"}]}]}";

            var project = JsonHelper.DeserializeFromJson(json);

            var position = Assert.IsType<Position>(Assert.Single(project.ServiceSpecifications[0].Elements));
            Assert.Equal(PositionType.Regular, position.PositionType);
            Assert.Equal(PriceType.WithoutTotal, position.PriceType);
        }
    }
}
