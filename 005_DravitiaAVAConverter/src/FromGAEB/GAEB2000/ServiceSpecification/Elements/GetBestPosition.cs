/*
 * Builds one service-specification Position from a GAEB 2000 BestPosition_Element. Get creates the
 * position, lets an optional plugin see it before and after filling, seeds its price components
 * from the project's, then copies commerce properties, texts, unit, item number, quantity and
 * prices, and finally classifies it as optional or alternative. The private helpers write into the
 * shared _returnPosition field, so they work only while Get runs. Unit prices are divided by the
 * element's price basis when one is given.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using static Dravitia.StringExtensions;
using System;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    internal class GetBestPosition
    {
        private readonly Contents.ServiceSpecification _servSpec;
        private readonly BestPosition_Element _gaeb2000Position;
        /// <summary>
        /// Recreated at the start of every Get call; ReadCommerceProperties and
        /// ReadPositionClassification write into it, so they must run after that reset.
        /// </summary>
        private Position _returnPosition;
        internal GetBestPosition(Contents.ServiceSpecification servSpec, BestPosition_Element givenGaeb2000Position)
        {
            if (servSpec == null || givenGaeb2000Position == null)
            {
                throw new ArgumentNullException();
            }
            _servSpec = servSpec;
            _gaeb2000Position = givenGaeb2000Position;
        }

        internal Position Get(IConverterPlugin importPlugin = null)
        {
            _returnPosition = new Position();

            // Called before anything is filled, so the plugin sees a position without price
            // components or texts.
            importPlugin?.HandlePositionStart(_returnPosition, _gaeb2000Position);

            // Price values added below go into the first of these components if the project
            // defines any.
            foreach (var projectPriceComponent in _servSpec.ProjectPriceComponents)
            {
                _returnPosition.PriceComponents.Add(new PriceComponent(projectPriceComponent));
            }


            ReadCommerceProperties();

            if (_gaeb2000Position.ArtKurztext != null)
            {
                _returnPosition.ShortText = _gaeb2000Position.ArtKurztext.Value;
            }
            if (_gaeb2000Position.ArtLangtext != null)
            {
                _returnPosition.LongText = _gaeb2000Position.ArtLangtext.Value.Sanitize();
            }
            // ME takes precedence and AME is used only when ME is missing or blank; if both are
            // blank, UnitTag stays unset.
            if (_gaeb2000Position.ME?.Value != null && !string.IsNullOrWhiteSpace(_gaeb2000Position.ME))
            {
                _returnPosition.UnitTag = _gaeb2000Position.ME;
            }
            else if (_gaeb2000Position.AME != null && !string.IsNullOrWhiteSpace(_gaeb2000Position.AME))
            {
                _returnPosition.UnitTag = _gaeb2000Position.AME;
            }

            // A non-blank first OZ entry wins and also becomes the customer's base item number;
            // otherwise LfdNr is used, and with neither the position gets no ItemNumber.
            if (!string.IsNullOrWhiteSpace(_gaeb2000Position.OZ?.FirstOrDefault()?.Value))
            {
                _returnPosition.ItemNumber = new ItemNumber(_servSpec.ProjectItemNumberSchema, _gaeb2000Position.OZ[0]);
                (_returnPosition.CommerceProperties ?? (_returnPosition.CommerceProperties = new CommerceProperties())).CustomerBaseItemNumber = _gaeb2000Position.OZ[0];
            }
            else if (_gaeb2000Position.LfdNr != null)
            {
                _returnPosition.ItemNumber = new ItemNumber(_servSpec.ProjectItemNumberSchema, _gaeb2000Position.LfdNr.Value.ToString());
            }

            if (_gaeb2000Position.ArtMenge != null)
            {
                _returnPosition.QuantityComponents.Add(new Calculation());
                _returnPosition.QuantityComponents[0].Formula = _gaeb2000Position.ArtMenge.ToString();
            }

            // A gross price takes precedence; with both prices present the gross one becomes the
            // unit price and the net one only yields a deduction factor.
            if (_gaeb2000Position.PrBrutto != null)
            {
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                var brutto = GetUnitPriceWhenConsideringPriceBase(_gaeb2000Position.PrBrutto?.Value ?? 0);
                // Invariant culture writes the decimal point as '.', e.g. 2.5, whatever the
                // machine's locale.
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = brutto.ToString(CultureInfo.InvariantCulture) });

                // A zero gross price is skipped so the division below cannot divide by zero; equal
                // net and gross prices mean no deduction.
                if (brutto != 0 && _gaeb2000Position.PrNetto != null)
                {
                    if (_gaeb2000Position.PrNetto.Value.HasValue
                        && _gaeb2000Position.PrNetto.Value != _gaeb2000Position.PrBrutto.Value)
                    {
                        if (_gaeb2000Position.PrNetto.Value == 0)
                        {
                            _returnPosition.DeductionFactor = 1;
                        }
                        else
                        {
                            // Both prices are divided by the same basis, so the factor is 1 minus
                            // net/gross; e.g. gross 200 and net 150 at basis 100 give 1.5 / 2 =
                            // 0.75, so a factor of 0.25.
                            var rebateFactor = -(GetUnitPriceWhenConsideringPriceBase(_gaeb2000Position.PrNetto.Value.Value) / brutto) + 1;
                            _returnPosition.DeductionFactor = rebateFactor;
                        }
                    }
                }
            }
            else if (_gaeb2000Position.PrNetto != null)
            {
                var unitPrice = GetUnitPriceWhenConsideringPriceBase(_gaeb2000Position.PrNetto?.Value ?? 0);
                if (_returnPosition.PriceComponents.Count < 1)
                {
                    _returnPosition.PriceComponents.Add(new PriceComponent());
                }
                _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = unitPrice.ToString(CultureInfo.InvariantCulture) });
            }

            // Must run before the check below, because it sets the PriceType that decides whether
            // an empty price is filled in.
            ReadPositionClassification();

            // In the offer phase a position counting towards the total needs a price value, so one
            // with none gets the formula "0"; optional and alternative positions are left without
            // one.
            if (_returnPosition.PriceType != PriceType.WithoutTotal
                && _servSpec.ExchangePhase == ExchangePhase.Offer)
            {
                if (!_returnPosition.PriceComponents.SelectMany(pc => pc.Values).Any())
                {
                    if (_returnPosition.PriceComponents.Count < 1)
                    {
                        _returnPosition.PriceComponents.Add(new PriceComponent());
                    }
                    _returnPosition.PriceComponents.First().Values.Add(new Calculation { Formula = "0" });
                }
            }

            // Runs last so the plugin can adjust the fully converted position before it is
            // returned.
            importPlugin?.HandlePositionEnd(_returnPosition, _gaeb2000Position);

            return _returnPosition;
        }

        /// <summary>
        /// Turns a price given per PrBasis units into a price per unit, e.g. 200 at basis 100 gives
        /// 2; a missing or zero basis leaves the price unchanged.
        /// </summary>
        private decimal GetUnitPriceWhenConsideringPriceBase(decimal readUnitPrice)
        {
            if (_gaeb2000Position.PrBasis != null && _gaeb2000Position.PrBasis.Value.HasValue && _gaeb2000Position.PrBasis.Value != 0)
            {
                return readUnitPrice / _gaeb2000Position.PrBasis.Value.Value;
            }

            return readUnitPrice;
        }

        /// <summary>
        /// CommerceProperties is created only when one of these fields is present; the item number
        /// step later reuses it through the same null check.
        /// </summary>
        private void ReadCommerceProperties()
        {
            if (_gaeb2000Position.ArtNr != null)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.ArticleNumber = _gaeb2000Position.ArtNr;
            }
            if (_gaeb2000Position.ArtNrID != null)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.IlnArticleNumber = _gaeb2000Position.ArtNrID;
            }
            if (_gaeb2000Position.EAN != null)
            {
                _returnPosition.CommerceProperties = _returnPosition.CommerceProperties ?? new CommerceProperties();
                _returnPosition.CommerceProperties.EanGtinArticleNumber = _gaeb2000Position.EAN.Value?.ToString(CultureInfo.InvariantCulture);
            }
            if (_gaeb2000Position.PrBasis != null)
            {
                (_returnPosition.CommerceProperties ?? (_returnPosition.CommerceProperties = new CommerceProperties())).PriceBasis = _gaeb2000Position.PrBasis.Value;
            }
            if (_gaeb2000Position.UnterPosNr != null)
            {
                (_returnPosition.CommerceProperties ?? (_returnPosition.CommerceProperties = new CommerceProperties())).SubPositionIdentifier = _gaeb2000Position.UnterPosNr.Value.ToString();
            }
        }

        /// <summary>
        /// Marker M makes the position optional and A alternative, both excluded from the total;
        /// any other or missing marker leaves PriceType and PositionType as they are.
        /// </summary>
        private void ReadPositionClassification()
        {
            if (_gaeb2000Position.PosKennZ?.Value == Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition.PosKennZ_Field.EnumerationItems._M)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Optional;
            }
            else if (_gaeb2000Position.PosKennZ?.Value == Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition.PosKennZ_Field.EnumerationItems._A)
            {
                _returnPosition.PriceType = PriceType.WithoutTotal;
                _returnPosition.PositionType = PositionType.Alternative;
            }
        }
    }
}
