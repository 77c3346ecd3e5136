/*
 * Entry points for turning a Project into JSON and back. Serialization first maps the model to a
 * ProjectDto and writes it with shared Newtonsoft settings; deserialization reads a ProjectDto
 * with the same settings and converts it into a Project.
 */
using System;
using Dravitia.AVA.IO.Dto.v1;
using Newtonsoft.Json;

namespace Dravitia.AVA.IO
{
    public static class JsonHelper
    {
        public static JsonSerializerSettings GetJsonSerializerSettings()
        {
            // When writing, null members and members equal to their type's default value are left
            // out of the JSON.
            return new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore
            };
        }

        public static string ToJson(this Project project)
        {
            return SerializeToJson(project);
        }

        public static string SerializeToJson(Project project)
        {
            if (project is null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            var projectDto = project.ConvertToDto();
            var settings = GetJsonSerializerSettings();
            return JsonConvert.SerializeObject(projectDto, settings);
        }

        public static Project DeserializeFromJson(string json)
        {
            return DeserializeFromJson(json, null);
        }

        public static Project DeserializeFromJson(string json, FromDtoConversionOptions? fromDtoConversionOptions)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                // Empty and whitespace-only strings get the same ArgumentNullException as null.
                throw new ArgumentNullException(nameof(json));
            }

            // Null options are replaced with defaults.
            fromDtoConversionOptions ??= new FromDtoConversionOptions();

            var settings = GetJsonSerializerSettings();
            var project = JsonConvert.DeserializeObject<ProjectDto>(json, settings).ConvertFromDto(fromDtoConversionOptions);
            return project;
        }
    }
}
