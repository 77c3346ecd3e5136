/*
 * Fills the service specification held by the Finalizer from a parsed GAEB 2000 file, mutating
 * that one object and handing it back through each step. Read stamps origin and creation date,
 * then applies the award (Vergabe) section if present, then the order (Bestellung) section through
 * GetServiceSpecificationFromBestellung. When a file has both sections, the order pass runs last
 * and overwrites the shared values it sets. ReadFromVergabe copies header values, converts each
 * content element through GetElement with several consistency checks suspended, and finishes with
 * ReadAwardProperties.
 */
using Dravitia.AVA;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification
{
    internal class GetServiceSpecification
    {
        private readonly GaebImportConverterOptions _importOptions;
        private readonly IRtfImageConverter _imageConverter;

        /// <summary>
        /// Only the file and the finalizer are checked for null; the options and the image
        /// converter are passed on as given. The project is taken from the finalizer once, here.
        /// </summary>
        internal GetServiceSpecification(GAEB_File_2000 givenGaeb2000File, Finalizer givenFinalizer, GaebImportConverterOptions importOptions, IRtfImageConverter imageConverter = null)
        {
            if (givenGaeb2000File == null || givenFinalizer == null)
            {
                throw new ArgumentNullException();
            }

            Gaeb2000File = givenGaeb2000File;
            ParentProject = givenFinalizer.Project;
            Finalizer = givenFinalizer;
            _importOptions = importOptions;
            _imageConverter = imageConverter;
        }

        private GAEB_File_2000 Gaeb2000File { get; }
        private Project ParentProject { get; }
        private Finalizer Finalizer { get; }

        /// <summary>
        /// Returns the finalizer's existing ServiceSpecification instance, not a new one. With
        /// neither section present, only the origin and possibly the creation date change.
        /// </summary>
        internal Dravitia.AVA.Contents.ServiceSpecification Read(IConverterPlugin importPlugin = null)
        {
            var servSpec = Finalizer.ServiceSpecification;
            servSpec.Origin = Origin.Gaeb2000;

            // try to read creation date from GAEBInfo
            if (Gaeb2000File.GAEB?.GAEBInfo?.Datum != null)
            {
                servSpec.CreationDate = Gaeb2000File.GAEB.GAEBInfo.Datum;
            }

            if (Gaeb2000File.GAEB?.Vergabe != null)
                servSpec = ReadFromVergabe(servSpec, importPlugin);
            // Running after the award pass means the order values for exchange phase, offer date,
            // decision date and contract identifier win when both sections exist.
            if (Gaeb2000File.GAEB?.Bestellung != null)
                servSpec = new GetServiceSpecificationFromBestellung(ParentProject, Gaeb2000File, importPlugin, _imageConverter).Get(servSpec);

            return servSpec;
        }

        private Dravitia.AVA.Contents.ServiceSpecification ReadFromVergabe(Dravitia.AVA.Contents.ServiceSpecification servSpec, IConverterPlugin importPlugin)
        {
            if (Gaeb2000File.GAEB?.Vergabe?.DP != null)
            {
                // The exchange phase is read first because the tax rate fallback below depends on
                // it.
                servSpec.ExchangePhase = GetExchangePhase.Get(Gaeb2000File.GAEB.Vergabe.DP);
            }

            // Assigned even when missing, so a null location clears any earlier value.
            servSpec.SubmissionLocation = Gaeb2000File?.GAEB?.Vergabe?.VergabeInfo?.AbgabeOrt;

            // These conditions are needed, because they might be missing at all.
            // A missing field means default value, so it must be explicitly checked
            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.USt != null)
            {
                // USt is a percentage, e.g. 19 becomes 0.19. If it is absent, only offer, side
                // offer and grant phases are flagged as having an unset rate; other phases leave
                // the tax rate untouched.
                servSpec.PriceInformation.TaxRate = Gaeb2000File.GAEB.Vergabe.LV.LVInfo.USt * 0.01M;
            }
            else if (servSpec.ExchangePhase == ExchangePhase.Offer
                || servSpec.ExchangePhase == ExchangePhase.SideOffer
                || servSpec.ExchangePhase == ExchangePhase.Grant)
                    servSpec.PriceInformation.HasUnsetTaxRate = true;

            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.SummePsch != null)
            {
                servSpec.PriceInformation.FlatSum = Gaeb2000File.GAEB.Vergabe.LV.LVInfo.SummePsch;
            }

            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.NachlassProz != null)
            {
                // NachlassProz is a percentage, e.g. 3 becomes a factor of 0.03.
                servSpec.PriceInformation.DeductionFactor = Gaeb2000File.GAEB.Vergabe.LV.LVInfo.NachlassProz / 100;
            }

            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.KatZuord?.Any() == true)
            {
                GetCatalogueReference.SetGaeb2000CatalogueReferences(servSpec,
                                                                         Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.KatZuord,
                                                                         servSpec.ProjectCatalogues);
            }

            if (Gaeb2000File.GAEB?.Vergabe?.VergabeInfo?.ZusEnde != null)
            {
                servSpec.DecisionDate = Gaeb2000File.GAEB.Vergabe.VergabeInfo.ZusEnde;
            }

            if (Gaeb2000File.GAEB?.Vergabe?.VergabeInfo != null)
            {
                if (Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErDatum != null
                    && Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErUhrzeit != null)
                {
                    // The time of day is added to the date, e.g. a date at midnight plus 14:30
                    // gives 14:30 on that day; without a time only the date is used.
                    servSpec.OfferByDate = (DateTime)Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErDatum + (TimeSpan)Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErUhrzeit;
                }
                else if (Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErDatum != null)
                {
                    servSpec.OfferByDate = Gaeb2000File.GAEB.Vergabe.VergabeInfo.ErDatum;
                }
            }

            // Name and Description are assigned even when missing, so they become null then.
            servSpec.Description = Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.Bez;
            servSpec.Name = Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.Name;

            // Since a GAEB does currently only include a structure of items,
            // all items are considered items here (never item collections)
            if (Gaeb2000File.GAEB?.Vergabe?.LV?.ContentsList().Count > 0)
            {
                // Currently defined as very "expensive" setting
                // (child elements are not calculated before finally settings parent item prices and children manually)
                servSpec.IgnoreChildPriceUpdates = true;
                // Currently defined as very "expensive" setting
                // (item numbers are not compared with existing items, see class attribute for details)
                servSpec.IgnoreDuplicateItemNumbers = true;
                // Currently defined as very "cheap" setting,
                // since all elements are created new within this converter, there are no Ids to overwrite
                servSpec.IgnoreDuplicateElementIds = true;
                // Fill these dictionaries, they save item GUIDs for reference items, so reference items
                // can directly reference their item instead of having to find them first
                var normalItemIdDictionary = new Dictionary<decimal, Guid>();
                // Both dictionaries and the repetition helper are shared across all top-level
                // elements, so an item converted later can find the GUID of an item converted
                // earlier.
                var alternativeItemIdDictionary = new Dictionary<decimal, Guid>();
                var repetitionItemPostionHelper = new RepetitionPositionHelper();

                foreach (var element in Gaeb2000File.GAEB.Vergabe.LV.ContentsList())
                {
                    if (element is AusfBeschr_Element
                        || element is Hinweis_Element
                        || element is LosGr_Element
                        || element is LVBereich_Element
                        || element is Position_Element
                        || element is ZuschlPosition_Element)
                    {
                        // The service specification is passed twice; GetElement receives it in two
                        // separate parameters. A null result is skipped rather than added.
                        var newElement = GetElement.Get((GAEB_Element_Root)element, ParentProject, Finalizer, servSpec, servSpec, normalItemIdDictionary, alternativeItemIdDictionary, repetitionItemPostionHelper, _importOptions, importPlugin);
                        if (newElement != null)
                        {
                            servSpec.Elements.Add(newElement);
                        }
                    }
                    else if (element is LVInfo_Element)
                    {
                        // LVInfo_Element is currently ignored (data basically stored in this service specification)
                    }
                    else
                    {
                        // Any element type not listed above stops the whole import.
                        throw new NotImplementedException("Element not supported.");
                    }
                }

                // The checks are switched back on after the loop so that later edits to the
                // specification are validated normally.
                servSpec.IgnoreDuplicateItemNumbers = false;
                servSpec.IgnoreChildPriceUpdates = false;
                servSpec.IgnoreDuplicateElementIds = false;
            }

            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.NachlassAbs != null)
            {
                // Set only when present; otherwise any existing absolute deduction stays.
                servSpec.AbsoluteDeduction = (decimal)Gaeb2000File.GAEB.Vergabe.LV.LVInfo.NachlassAbs;
            }

            ReadAwardProperties(servSpec);

            return servSpec;
        }

        /// <summary>
        /// Copies optional award data from VergabeInfo; each field is written only when present, so
        /// values set earlier are kept otherwise. Percentages are scaled like the tax rate, e.g. a
        /// GwlProz of 5 gives 0.05.
        /// </summary>
        private void ReadAwardProperties(Dravitia.AVA.Contents.ServiceSpecification servSpec)
        {
            var awardProps = Gaeb2000File.GAEB?.Vergabe?.VergabeInfo;
            if (awardProps == null)
            {
                return;
            }
            if (awardProps.AusfBeginn != null)
            {
                servSpec.PlannedExecutionStart = awardProps.AusfBeginn;
            }
            if (awardProps.AusfEnde != null)
            {
                servSpec.PlannedExecutionEnd = awardProps.AusfEnde;
            }
            if (awardProps.AuftrDatum != null)
            {
                servSpec.ContractDate = awardProps.AuftrDatum;
            }
            if (awardProps.AuftrNr != null)
            {
                servSpec.ContractIdentifier = awardProps.AuftrNr;
            }
            if (awardProps.AbnahmeDatum != null)
            {
                servSpec.ApprovalDate = awardProps.AbnahmeDatum;
            }
            if (awardProps.AbnahmeArt != null)
            {
                servSpec.TypeOfApproval = awardProps.AbnahmeArt;
            }
            if (awardProps.GwlEnde != null)
            {
                servSpec.WarrantyEnd = awardProps.GwlEnde;
            }
            if (awardProps.GwlProz != null)
            {
                servSpec.WarrantyBondPercentage = awardProps.GwlProz * 0.01M;
            }
            if (awardProps.AusfProz != null)
            {
                servSpec.ExecutionGuaranteePercentage = awardProps.AusfProz * 0.01M;
            }
            if (awardProps.AngebDatum != null)
            {
                servSpec.BidDate = awardProps.AngebDatum;
            }

            // A warranty duration is built only when a unit is given and the duration is above
            // zero. The unit is matched case-insensitively against "Jahre" and "Monate"; any other
            // unit leaves WarrantyDuration unset.
            if (awardProps.GwlEinheit != null && awardProps.GwlDauer != null && awardProps.GwlDauer > 0)
            {
                if (string.Equals("Jahre", awardProps.GwlEinheit.Value, StringComparison.OrdinalIgnoreCase))
                {
                    servSpec.WarrantyDuration = new WarrantyDuration
                    {
                        Unit = DurationUnit.Years,
                        Duration = Convert.ToInt32(awardProps.GwlDauer.Value.Value)
                    };
                }
                if (string.Equals("Monate", awardProps.GwlEinheit.Value, StringComparison.OrdinalIgnoreCase))
                {
                    servSpec.WarrantyDuration = new WarrantyDuration
                    {
                        Unit = DurationUnit.Months,
                        Duration = Convert.ToInt32(awardProps.GwlDauer.Value.Value)
                    };
                }
            }
        }
    }
}
