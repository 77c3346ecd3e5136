using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.Writer;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.Writer;
using Dravitia.GAEB.GAEBXML;
using Dravitia.GAEB.GAEBXML.Writer;
using Dravitia.GAEB.Properties;
using System;
using System.IO;
using System.Xml.Linq;

namespace Dravitia.GAEB.Writer
{
    /// <summary>
    /// Use this Class to convert any GAEb Object to a Stream Containing GAEB Xml data
    /// </summary>
    public static partial class GAEBWriter
    {
        /// <summary>
        /// Gets a Memory Stream that Contains all Xml Data of the GAEB File
        /// </summary>
        /// <param name="file">The file to be written out</param>
        /// <param name="brandingUrl">The branding application URL displayed in file exports. Defaults to www.dravitia.example</param>
        /// <param name="includeBrandingComment">Defines if the Dravitia GAEB library includes a branding comment in the file. Defaults to true</param>
        /// <param name="switchCreationDate">Defines if the exporting library switches the creation timestamp to UTC. Defaults to true, which does mean the resulting
        /// file will not have a date from the local timezone anymore in its creation timestamp</param>
        /// <param name="xmlExportCallback">An optional callback that is executed after file generation and before transforming to bytes. Allows modifying the XDocument.</param>
        /// <exception cref="System.ArgumentNullException">Gaeb File is null</exception>
        /// <exception cref="System.ArgumentException">Gaeb File is of unknown/unparsed type</exception>
        /// <returns>The GAEB File as XML in a MemoryStream</returns>
        public static MemoryStream GetStream(GAEB_File file, string brandingUrl = DEFAULT_APPLICATION_PROGRAMM_URL, bool includeBrandingComment = true, bool switchCreationDate = true, Action<XDocument> xmlExportCallback = null)
        {
            // Passing null as the custom program name keeps the default branding.
            return GetStream(file, null, brandingUrl, includeBrandingComment, switchCreationDate, xmlExportCallback);
        }

        /// <summary>
        /// Gets a Memory Stream that Contains all Xml Data of the GAEB File
        /// </summary>
        /// <param name="file">The file to be written out</param>
        /// <param name="customGaebProgName">Allows specifying a custom GAEB program name, overwriting Dravitia GAEB branding completely</param>
        /// <param name="brandingUrl">The branding application URL displayed in file exports. Defaults to www.dravitia.example</param>
        /// <param name="includeBrandingComment">Defines if the Dravitia GAEB library includes a branding comment in the file. Defaults to true</param>
        /// <param name="switchCreationDate">Defines if the exporting library switches the creation timestamp to UTC. Defaults to true, which does mean the resulting
        /// file will not have a date from the local timezone anymore in its creation timestamp</param>
        /// <param name="xmlExportCallback">An optional callback that is executed after file generation and before transforming to bytes. Allows modifying the XDocument.</param>
        /// <exception cref="System.ArgumentNullException">Gaeb File is null</exception>
        /// <exception cref="System.ArgumentException">Gaeb File is of unknown/unparsed type</exception>
        /// <returns>The GAEB File as XML in a MemoryStream</returns>
        public static MemoryStream GetStream(GAEB_File file, string customGaebProgName, string brandingUrl = DEFAULT_APPLICATION_PROGRAMM_URL, bool includeBrandingComment = true, bool switchCreationDate = true, Action<XDocument> xmlExportCallback = null)
        {
            // These overloads copy their arguments into a GaebSerializationOptions instance.
            // Gaeb90StrictNumericalPriceComponents and Gaeb2000OutputTransformer keep their
            // defaults here, so only the options overload can set them.
            return GetStream(
                file,
                new GaebSerializationOptions
                {
                    CustomGaebProgName = customGaebProgName,
                    BrandingUrl = brandingUrl,
                    IncludeBrandingComment = includeBrandingComment,
                    SwitchCreationDate = switchCreationDate
                },
                xmlExportCallback);
        }

        /// <summary>
        /// Gets a Memory Stream that Contains all Xml Data of the GAEB File
        /// </summary>
        /// <exception cref="System.ArgumentNullException">Gaeb File is null</exception>
        /// <exception cref="System.ArgumentException">Gaeb File is of unknown/unparsed type</exception>
        /// <returns>The GAEB File as XML in a MemoryStream</returns>
        public static MemoryStream GetStream(GAEB_File file, GaebSerializationOptions serializationOptions, Action<XDocument> xmlExportCallback = null)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }
            if (serializationOptions == null)
            {
                // DefaultOptions returns a new instance on every access, so a caller's changes
                // never leak into later calls.
                serializationOptions = GaebSerializationOptions.DefaultOptions;
            }

            // The concrete file type selects the writer. Each format takes a different subset of
            // the options.
            if (file is GAEB_File_90 gaeb90)
            {
                return GAEB90_Writer.GetStream(gaeb90, serializationOptions);
            }

            if (file is GAEB_File_2000 gaeb2000)
            {
                // The GAEB 2000 writer takes its own configuration object. BrandingUrl is passed
                // as the URL for the comment, and the output transformer applies only to this
                // format.
                var configuration = new Gaeb2000WriterConfiguration
                {
                    BrandingUrlForComment = serializationOptions.BrandingUrl,
                    IncludeBrandingComment = serializationOptions.IncludeBrandingComment,
                    SwitchCreationDate = serializationOptions.SwitchCreationDate,
                    CustomGaebProgName = serializationOptions.CustomGaebProgName,
                    Gaeb2000OutputTransformer = serializationOptions.Gaeb2000OutputTransformer
                };
                return GAEB2000Writer.GetStream(gaeb2000, configuration);
            }

            if (file is GAEB_File_XML gaebXml)
            {
                // Only the XML writer receives xmlExportCallback. For GAEB 90 and 2000 files the
                // callback is ignored.
                return GAEB_XML_Writer.GetStream(gaebXml, serializationOptions.BrandingUrl, serializationOptions.IncludeBrandingComment, serializationOptions.SwitchCreationDate, xmlExportCallback, serializationOptions.CustomGaebProgName);
            }

            // Any GAEB_File subtype other than the three handled above ends here.
            throw new ArgumentException(Resources.GAEBWriter_GetStream_The_file_is_neither_GAEB_90__2000_or_XML__Write_operation_failed);
        }
    }
}
