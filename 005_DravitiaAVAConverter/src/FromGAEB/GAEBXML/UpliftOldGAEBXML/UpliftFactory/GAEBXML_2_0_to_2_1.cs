using System;
using Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1;


namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory
{
    /// <summary>
    /// This UpliftVersion 2.0 to 2.1 Class provide the main upliftinglogic
    /// from GAEBXML V 2.0 to V3.1
    /// </summary>
    internal class GAEBXML_2_0_to_2_1
    {
        private Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB Source { get; }

        internal GAEBXML_2_0_to_2_1(Dravitia.GAEB.GAEBXML.Schemas.V2_0.GAEB givenSource)
        {
            if(givenSource == null)
            {
                throw new ArgumentNullException();
            }
            Source = givenSource;
        }

        /// <summary>
        /// Start the process of uplifing V 2.0 to V3.1
        /// </summary>
        /// <returns>V3.1 GAEB object</returns>
        internal Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB Uplift()
        {
            // Only project info, additional texts, GAEB info and the award item are carried over.
            // Any other root data is not copied into the V2.1 object.
            var newObject = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB()
            {
                PrjInfo = tgPrjInfo.Get(Source.PrjInfo),
                AddText = tgAddText.Get(Source.AddText),
                GAEBInfo = tgGAEBInfo.Get(Source.GAEBInfo),
                Item = tgAward.Get(Source.Item)
            };

            return newObject;
        }
    }
}
