/*
 * Applies the order (Bestellung) section of a GAEB 2000 file to an existing service specification
 * and returns that same object. It takes the exchange phase, dates, currency and customer inquiry
 * number from BestInfo, adds any additional order text as a note, converts each BestPosition into
 * a position, lets CommerceNoteTextReader add the order's note texts, and then fills the commerce
 * properties. Most values overwrite the specification only when they are present in the file. It
 * runs after the award pass, so for files with both sections it has the last word on shared
 * fields.
 */
using Dravitia.AVA;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal class GetServiceSpecificationFromBestellung
    {
        private readonly Project _project;
        private readonly GAEB_File_2000 _gaeb2000File;
        private readonly IConverterPlugin _converterPlugin;
        private readonly IRtfImageConverter _imageConverter;

        internal GetServiceSpecificationFromBestellung(Project project, GAEB_File_2000 gaeb2000File, IConverterPlugin converterPlugin, IRtfImageConverter imageConverter = null)
        {
            _project = project;
            _gaeb2000File = gaeb2000File;
            _converterPlugin = converterPlugin;
            _imageConverter = imageConverter;
        }

        /// <summary>
        /// Elements are appended in a fixed order: the additional order text note first, then one
        /// position per BestPosition, then whatever the note text reader adds.
        /// </summary>
        public Dravitia.AVA.Contents.ServiceSpecification Get(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {

            if (_gaeb2000File.GAEB?.Bestellung?.DP != null)
            {
                servSpec.ExchangePhase = GetExchangePhase.Get(_gaeb2000File.GAEB.Bestellung.DP);
            }

            if (_gaeb2000File.GAEB?.Bestellung?.BestInfo != null)
            {
                if (_gaeb2000File.GAEB.Bestellung.BestInfo.ErDatum != null)
                {
                    // In an order, ErDatum feeds OfferByDate and AbgabeDatum feeds DecisionDate,
                    // unlike the award pass, where ZusEnde is the decision date.
                    servSpec.OfferByDate = (System.DateTime)_gaeb2000File.GAEB.Bestellung.BestInfo.ErDatum;
                }

                if (_gaeb2000File.GAEB.Bestellung.BestInfo.AbgabeDatum != null)
                {
                    servSpec.DecisionDate = (System.DateTime)_gaeb2000File.GAEB.Bestellung.BestInfo.AbgabeDatum;
                }

                if (_gaeb2000File.GAEB?.Bestellung?.BestInfo?.Wae != null)
                {
                    servSpec.ProjectInformation.CurrencyShort = _gaeb2000File.GAEB.Bestellung.BestInfo.Wae;
                }

                if (_gaeb2000File.GAEB?.Bestellung?.BestInfo?.WaeBez != null)
                {
                    servSpec.ProjectInformation.CurrencyLong = _gaeb2000File.GAEB.Bestellung.BestInfo.WaeBez;
                }

                // The same customer inquiry number is also stored as CustomerReferenceNumber in
                // the commerce properties.
                if (_gaeb2000File.GAEB.Bestellung.BestInfo.AnfrNrKunde != null)
                {
                    servSpec.ContractIdentifier = _gaeb2000File.GAEB.Bestellung.BestInfo.AnfrNrKunde;
                }
            }

            if (_gaeb2000File.GAEB?.Bestellung?.BestInfo?.BestZusText != null)
            {
                var bestZusText = _gaeb2000File.GAEB.Bestellung.BestInfo.BestZusText.Value;
                // Empty or whitespace-only text is skipped so no blank note element is created.
                if (!string.IsNullOrWhiteSpace(bestZusText))
                {
                    servSpec.Elements.Add(new NoteText
                    {
                        LongText = bestZusText
                    });
                }
            }


            // So far we found that no discount or position-numbering-related child elements
            // exist in an order element
            if (_gaeb2000File.GAEB?.Bestellung?.BestPosition != null)
            {
                foreach (var position in _gaeb2000File.GAEB.Bestellung.BestPosition)
                {
                    // Each order position is converted by GetBestPosition and added as is, without
                    // a null check.
                    Position avaPosition = new GetBestPosition(servSpec, position).Get(_converterPlugin);
                    servSpec.Elements.Add(avaPosition);
                }
            }

            // Note texts from the Bestellung
            if (_gaeb2000File.GAEB?.Bestellung != null)
            {
                // The reader writes directly into the passed specification instead of returning
                // elements.
                var commerceNoteTextReader = new CommerceNoteTextReader(_gaeb2000File.GAEB.Bestellung, _converterPlugin, _imageConverter);
                commerceNoteTextReader.ReadNoteTextsFromBestellungElement(servSpec);
            }

            ReadCommerceProperties(servSpec);

            return servSpec;
        }

        /// <summary>
        /// CommerceProperties is created only when at least one of these fields is present, and an
        /// existing instance is reused. Each field is written only when present, so absent fields
        /// keep their earlier values.
        /// </summary>
        private void ReadCommerceProperties(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {
            var bestInfo = _gaeb2000File.GAEB?.Bestellung;
            if (bestInfo?.BestInfo == null)
            {
                return;
            }
            var props = bestInfo.BestInfo;
            if (props.PrBindDatum != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.FixedPriceDate = props.PrBindDatum;
            }
            if (props.AnfrArt != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                // Any inquiry type other than project, immediate need or exhibition maps to
                // unknown.
                servSpec.CommerceProperties.InquiryType = props.AnfrArt.Value switch
                {
                    Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo.AnfrArt_Field.EnumerationItems._P => CommerceInquiryType.Project,
                    Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo.AnfrArt_Field.EnumerationItems._S => CommerceInquiryType.Immediate,
                    Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo.AnfrArt_Field.EnumerationItems._A => CommerceInquiryType.Exhibition,
                    _ => CommerceInquiryType.Unknown,
                };
            }
            if (props.BestNr != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderNumber = props.BestNr;
            }
            if (props.ABNr != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.OrderConfirmationNumber = props.ABNr;
            }
            if (props.VersArt != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.ShippingType = props.VersArt;
            }
            if (props.AnfrNrKunde != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.CustomerReferenceNumber = props.AnfrNrKunde;
            }
            if (props.AngebNrLief != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.SupplierReferenceNumber = props.AngebNrLief;
            }
            if (props.LiefDatum != null)
            {
                servSpec.CommerceProperties ??= new ServiceSpecificationCommerceProperties();
                servSpec.CommerceProperties.DeliveryDate = props.LiefDatum;
            }
        }
    }
}
