using Dravitia.AVA;
using Dravitia.ProductData.Datanorm.V4;
using Dravitia.ProductData.Datanorm.V5;
using System;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// Static entry points that convert a <see cref="DatanormFile"/> into an AVA <see cref="Project"/> and back,
    /// delegating to the converter of the file's version
    /// </summary>
    public static class DatanormConverter
    {
        /// <summary>
        /// Converts a V4 or V5 Datanorm file into an AVA project
        /// </summary>
        /// <param name="datanormFile">The file, as <see cref="DatanormReader"/> returns it</param>
        /// <param name="conversionPlugin">An optional plugin that is called around the conversion and each position</param>
        /// <exception cref="ArgumentNullException"><paramref name="datanormFile"/> is <c>null</c></exception>
        public static Project ConvertToAvaProject(DatanormFile datanormFile, IDatanormConversionPlugin conversionPlugin = null)
        {
            return datanormFile switch
            {
                null => throw new ArgumentNullException(nameof(datanormFile)),
                DatanormFileV4 datanormFileV4 => new DatanormV4ToAvaConverter(datanormFileV4, conversionPlugin).ConvertFromDatanorm(),
                DatanormFileV5 datanormFileV5 => new DatanormV5ToAvaConverter(datanormFileV5, conversionPlugin).ConvertFromDatanorm(),
                _ => throw new NotSupportedException($"Datanorm files of type {datanormFile.GetType()} cannot be converted."),
            };
        }

        /// <summary>
        /// Converts an AVA project with exactly one service specification into a Datanorm file of the given version
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="project"/> is <c>null</c></exception>
        public static DatanormFile ConvertToDatanorm(Project project, DatanormConversionVersion conversionVersion)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            return conversionVersion == DatanormConversionVersion.V4
                ? new DatanormV4Converter(project).ConvertToDatanorm()
                : new DatanormV5Converter(project).ConvertToDatanorm();
        }
    }
}
