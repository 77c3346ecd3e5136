/*
 * Builds a SubDescription from a GAEB 2000 sub-description element. Get fills the description
 * through GetBeschreibung, then adds quantity, identifier and unit only where the source has them.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements.PositionElements
{
    internal class GetSubDescription
    {
        /// <summary>
        /// A null source element throws; the image converter may be null and is only passed on to
        /// GetBeschreibung.
        /// </summary>
        internal GetSubDescription(UnterBeschr_Element givenGaeb2000SubDescription, IRtfImageConverter imageConverter)
        {
            if (givenGaeb2000SubDescription == null)
            {
                throw new ArgumentNullException();
            }
            _gaeb2000SubDescription = givenGaeb2000SubDescription;
            _imageConverter = imageConverter;
        }

        private readonly UnterBeschr_Element _gaeb2000SubDescription;
        private readonly IRtfImageConverter _imageConverter;

        internal SubDescription Get()
        {
            // A new object on each call, so repeated calls do not share results.
            var returnObject = new SubDescription();

            if (_gaeb2000SubDescription.Beschreibung != null)
            {
                // GetBeschreibung writes the description straight into returnObject.
                new GetBeschreibung(_gaeb2000SubDescription.Beschreibung, _imageConverter).GetDescription(returnObject);
            }
            if (_gaeb2000SubDescription.Menge != null)
            {
                // The quantity is kept as a formula text built from Menge.ToString(), not as a
                // numeric value.
                returnObject.QuantityComponents.Add(new Calculation());
                returnObject.QuantityComponents[0].Formula = _gaeb2000SubDescription.Menge.ToString();
            }
            if (_gaeb2000SubDescription.UbNr != null)
            {
                // The identifier is the text form of UbNr.
                returnObject.Identifier = _gaeb2000SubDescription.UbNr.ToString();
            }
            if (_gaeb2000SubDescription.ME != null)
            {
                // ME is copied unchanged as the unit tag.
                returnObject.UnitTag = _gaeb2000SubDescription.ME;
            }

            return returnObject;
        }
    }
}
