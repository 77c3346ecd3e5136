using System;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory;
using Dravitia.GAEB.GAEBXML;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML
{
    /// <summary>
    /// This converter class can be used to uplift GAEB XML V2.0 files to version 3.1
    /// </summary>
    internal class UpliftGAEBXML
    {
        /// <summary>
        /// After an uplift this holds the converted V2.1 object, replacing the given file.
        /// </summary>
        private GAEB_File_XML Gaebxml { get; set; }

        /// <summary>
        /// Create new upliftconverter object with given gaebXML
        /// </summary>
        /// <param name="givenGaebxml">GaebXML to uplift</param>
        internal UpliftGAEBXML(GAEB_File_XML givenGaebxml)
        {
            if(givenGaebxml == null)
            {
                throw new ArgumentNullException();
            }
            this.Gaebxml = givenGaebxml;
        }

        /// <summary>
        /// Returns the updated GAEBXML 3.1 Schema file of given input file (GAEB XML 2.0)
        /// </summary>
        /// <returns>GAEBXML 3.1 Schema file of given input file (GAEB XML 2.0)</returns>
        internal GAEB_File_XML UpliftIfNecessary()
        {
            // Only V2.0 files are converted, and all other versions are returned unchanged.
            // Despite the summary, the result is a V2.1 object.
            if(this.Gaebxml is Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB)
            {
                // Old GAEB XML V2.0
                this.Gaebxml = new GAEBXML_2_0_to_2_1(this.Gaebxml as Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB).Uplift();
            }

            return this.Gaebxml;
        }
    }
}
