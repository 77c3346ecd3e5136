/*
 * Turns a parsed GAEB file into an AVA Project by picking the converter that matches the file's
 * runtime format: GAEB 90, GAEB 2000 or GAEB XML. It then post-processes the result in a fixed
 * order. Party records without data are dropped, missing item numbers are filled in, and the
 * optional converter plugin's end hook receives the finished project together with the source
 * file.
 */
using Dravitia.AVA.Converter.FromGAEB.GAEB90;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML;
using Dravitia.AVA.Converter.Shared;
using System;
using Dravitia.GAEB;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEBXML;

namespace Dravitia.AVA.Converter.FromGAEB
{
    internal class FromGAEB
    {
        private readonly GaebImportConverterOptions _importOptions;

        /// <summary>
        /// The file is not null-checked here. A null file fails every type test in ProjectFromGaeb
        /// and ends in its ArgumentException.
        /// </summary>
        internal FromGAEB(GAEB_File givenGaebFile, GaebImportConverterOptions importOptions)
        {
            GaebFile = givenGaebFile;
            _importOptions = importOptions ?? throw new ArgumentNullException(nameof(importOptions));
        }

        private GAEB_File GaebFile { get; }

        internal Project ProjectFromGaeb()
        {
            Project returnProject;

            if (GaebFile is GAEB_File_90 gaeb90File)
            {
                returnProject = new FromGAEB90(gaeb90File, _importOptions).Create(_importOptions.ConverterPlugin);
            }
            else if (GaebFile is GAEB_File_2000 gaeb2000File)
            {
                returnProject = new FromGAEB2000(gaeb2000File, _importOptions).Create(_importOptions.ConverterPlugin);
            }
            else if (GaebFile is GAEB_File_XML gaebXmlFile)
            {
                returnProject = new FromGAEBXML(gaebXmlFile, _importOptions).Create(_importOptions.ConverterPlugin);
            }
            else
            {
                throw new ArgumentException("Unsupported type, only GAEB 90, GAEB 2000 and GAEB XML files are supported.");
            }

            // If a converter returned null, this step does nothing, but the ItemNumberFiller
            // constructor below then throws ArgumentNullException.
            CheckAndPossiblyRemovePartyInfos(returnProject);

            // Now fill missing item numbers where necessary, as AVA does not support missing item numbers.
            // We'll match e.g. 1, 2, 3 ... and if that's not possible use what we have
            var itemNumberFiller = new ItemNumberFiller(returnProject);
            itemNumberFiller.AddItemNumbersWhereMissing();

            // Runs last so the plugin sees the project with party cleanup and item numbering
            // already applied; a null plugin skips the call.
            _importOptions.ConverterPlugin?.HandleConversionEnd(returnProject, GaebFile);

            return returnProject;
        }

        /// <summary>
        /// Sets the bidder of every service specification, and the project's site and buyer, to
        /// null when they carry no data.
        /// </summary>
        private void CheckAndPossiblyRemovePartyInfos(Project inputProject)
        {
            if (inputProject == null)
            {
                return;
            }
            foreach (var servSpec in inputProject.ServiceSpecifications)
            {
                servSpec.Bidder = PartyInformationUtilities.ReturnNullWhenAllEmpty(servSpec.Bidder);
            }
            inputProject.ProjectInformation.Site = PartyInformationUtilities.ReturnNullWhenAllEmpty(inputProject.ProjectInformation.Site);
            inputProject.ProjectInformation.Buyer = PartyInformationUtilities.ReturnNullWhenAllEmpty(inputProject.ProjectInformation.Buyer);
        }
    }
}
