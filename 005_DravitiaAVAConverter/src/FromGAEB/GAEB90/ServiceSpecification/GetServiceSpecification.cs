/*
 * Fills a service specification from a parsed GAEB90 file in a fixed order. It sets origin and
 * exchange phase, an opening text, the deduction factor and trade discount, and dates from the
 * project information, then the converted elements, the tax rate and finally a closing text.
 * Element conversion walks the file's top-level elements, sending batches to GetBatch and
 * everything else to GetElement, while the service specification's price-update and duplicate
 * checks are off. When the file has batches, a two-digit lot tier is put at the front of the
 * project's item number schema, and a running batch identifier prefixes the numbers of elements
 * outside batches. One Finalizer is shared by all conversions and finished once after the last
 * element is added.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using System;
using System.Collections.Generic;
using System.Linq;
using NoteText = Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification
{
    /// <summary>
    /// Parses a Service Specification from a given .D90 instance
    /// </summary>
    internal static class GetServiceSpecification
    {
        internal static void Set(GAEB_File_90 gaeb90File, Project parentProject, Contents.ServiceSpecification serviceSpecification, GaebImportConverterOptions importOptions = null, IConverterPlugin importPlugin = null)
        {
            // Missing options get a default instance before they are handed to the element
            // converters.
            importOptions = importOptions ?? new GaebImportConverterOptions();
            serviceSpecification.Origin = Contents.ServiceSpecificationContents.Origin.Gaeb90;
            // Without project information the phase is Undefined. The phase must be set here
            // because the tax handling further down reads it.
            serviceSpecification.ExchangePhase = gaeb90File.ProjectInformation == null
                ? Contents.ServiceSpecificationContents.ExchangePhase.Undefined
                : GetExchangePhase.Get(gaeb90File.ProjectInformation.ExchangePhase);

            // Add the opening text
            if (!string.IsNullOrWhiteSpace(gaeb90File.BeginningContractRule?.Text))
            {
                // Added before any element, so the opening text comes first. The Last NoteText
                // lookup finds the note just added, whose text has its leading empty lines removed
                // and its end trimmed.
                serviceSpecification.Elements.Add(new NoteText());
                serviceSpecification.Elements.OfType<NoteText>().Last().LongText = GetIDescription.RemoveAllEmptyLinesAtBeginning(gaeb90File.BeginningContractRule.Text).TrimEnd().Sanitize();
                serviceSpecification.Elements.OfType<NoteText>().Last().IsOpeningText = true;
            }

            if (gaeb90File.ProjectInformation?.FinishingDescription != null)
            {
                if (gaeb90File.ProjectInformation.FinishingDescription.DeductionFactor.HasValue)
                {
                    // Stored as the complement, so a source value of 0.05 gives 0.95, the same as
                    // for batches.
                    serviceSpecification.PriceInformation.DeductionFactor = 1 - gaeb90File.ProjectInformation.FinishingDescription.DeductionFactor.Value;
                }

                // A source trade discount of 3 is stored as rate 0.03.
                if (gaeb90File.ProjectInformation.FinishingDescription.TradeDiscount.HasValue)
                {
                    // Rate and deadline share one TradeDiscount. Whichever is present first
                    // creates it, and both write to the first entry of the list.
                    if (!serviceSpecification.PriceInformation.TradeDiscounts.Any())
                    {
                        serviceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount());
                    }
                    // Conversion to percentage value is required
                    serviceSpecification.PriceInformation.TradeDiscounts.First().Rate = (gaeb90File.ProjectInformation.FinishingDescription.TradeDiscount.Value * 0.01m);
                }

                if (gaeb90File.ProjectInformation.FinishingDescription.TradeDiscountDeadline.HasValue)
                {
                    if (!serviceSpecification.PriceInformation.TradeDiscounts.Any())
                    {
                        serviceSpecification.PriceInformation.TradeDiscounts.Add(new TradeDiscount());
                    }
                    // The cast to int drops any fractional part of the deadline.
                    serviceSpecification.PriceInformation.TradeDiscounts.First().Deadline = (int)gaeb90File.ProjectInformation.FinishingDescription.TradeDiscountDeadline.Value;
                }
            }

            if (gaeb90File.ProjectInformation?.Information != null)
            {
                // A default DateTime counts as no date, so only a real value overwrites the
                // creation date. The other three values are copied as they are.
                if (gaeb90File.ProjectInformation.Information.ServiceSpecDate != default(DateTime))
                {
                    serviceSpecification.CreationDate = gaeb90File.ProjectInformation.Information.ServiceSpecDate;
                }

                serviceSpecification.DecisionDate = gaeb90File.ProjectInformation.Information.ServiceSpecDecisionDate;
                serviceSpecification.Description = gaeb90File.ProjectInformation.Information.ServiceSpecDescription;
                serviceSpecification.OfferByDate = gaeb90File.ProjectInformation.Information.ServiceSpecOfferDate;
            }

            // Elements are read after the price and date information and before the tax and the
            // closing text.
            ReadServiceSpecificationElements(gaeb90File, parentProject, serviceSpecification, importPlugin, importOptions);

            if (gaeb90File.ProjectInformation?.FinishingDescription?.Tax != null)
            {
                // A tax of 19 is stored as 0.19.
                serviceSpecification.PriceInformation.TaxRate = (gaeb90File.ProjectInformation.FinishingDescription.Tax.Value * 0.01m);
            }
            else if (serviceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Offer
                     || serviceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.SideOffer
                     || serviceSpecification.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Grant)
            {
                // For offer, side offer and grant phases, a missing tax is marked instead of left
                // silent. Other phases without a tax change nothing.
                serviceSpecification.PriceInformation.HasUnsetTaxRate = true;
            }

            // Add the closing text
            if (!string.IsNullOrWhiteSpace(gaeb90File.EndingContractRule?.Text))
            {
                // Appended after all elements, so the closing text comes last.
                serviceSpecification.Elements.Add(new NoteText());
                serviceSpecification.Elements.OfType<NoteText>().Last().LongText = GetIDescription.RemoveAllEmptyLinesAtBeginning(gaeb90File.EndingContractRule.Text).TrimEnd().Sanitize();
                serviceSpecification.Elements.OfType<NoteText>().Last().IsClosingText = true;
            }
        }


        private static void ReadServiceSpecificationElements(GAEB_File_90 gaeb90File, Project parentProject, Contents.ServiceSpecification serviceSpecification, IConverterPlugin importPlugin, GaebImportConverterOptions importOptions)
        {
            // Without elements the flags stay untouched and no finalizer is created or run.
            if (gaeb90File.Elements == null)
            {
                return;
            }

            // Elements are created and added only at the very end to use addition types
            serviceSpecification.IgnoreChildPriceUpdates = true;
            serviceSpecification.IgnoreDuplicateItemNumbers = true;
            serviceSpecification.IgnoreDuplicateElementIds = true;

            var containsBatches = gaeb90File.Elements.OfType<Batch>().Any();

            if (containsBatches)
            {
                // The two-digit numeric lot tier goes in at index 0 before any element is
                // converted, so every item number built afterwards sees the batch level.
                var batchNumberSchemaTier = new ItemNumberSchemaTier(2, ItemNumberType.Numeric, ItemNumberSchemaTierType.Lot);
                parentProject.ProjectInformation.ItemNumberSchema.Tiers.Insert(0, batchNumberSchemaTier);
            }

            // Without batches the identifier stays null and GetItemNumber adds no prefix. With
            // batches, elements before the first batch use "01".
            string lastBatchIdentifier = containsBatches ? "01" : null;
            Dictionary<string, Guid> basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
            Dictionary<string, Guid> baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
            // Shared across all batches and top-level elements, unlike the two group maps, which
            // GetBatch replaces with its own maps for each batch.
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber = new Dictionary<string, Guid>();
            // A single finalizer serves the whole service specification and is handed into every
            // batch and element conversion.
            var finalizer = new Finalizer(parentProject, serviceSpecification);
            foreach (GAEB90_File_Element gaeb90ServiceSpecificationElement in gaeb90File.Elements)
            {
                if (gaeb90ServiceSpecificationElement is Batch givenGaeb90Batch)
                {
                    // For batches, an according number schema tier is added
                    // and the number is set explicitly (since the number schema tier is only added
                    // after the standard logic runs through)
                    // After the first number, the number is incremented, and set on the new batch
                    // and all its children
                    var batch = new GetBatch(givenGaeb90Batch, gaeb90File, parentProject, serviceSpecification, basePositionIdsByPositionItemNumber, finalizer, importOptions)
                        .Get(importPlugin);
                    serviceSpecification.Elements.Add(batch);
                    try
                    {
                        // After a batch, the identifier moves to the schema's next higher number
                        // after that batch's padded id, with a trailing dot trimmed. If the id is
                        // missing or the number cannot be built, the exception is swallowed and
                        // the previous identifier stays.
                        lastBatchIdentifier = new ItemNumber(parentProject.ProjectInformation.ItemNumberSchema, givenGaeb90Batch.Id.Trim().PadLeft(2, '0')).CreateNewNextHigher().TrimEnd('.');
                    }
                    catch { }
                    continue;
                }

                // Top-level elements outside batches are numbered under the current
                // lastBatchIdentifier.
                Interfaces.IElement element = GetElement.Get(
                    gaeb90ServiceSpecificationElement,
                    gaeb90File,
                    parentProject,
                    serviceSpecification,
                    lastBatchIdentifier,
                    basePositionIdsByGroupIdentifier,
                    baseGroupIdsByGroupIdentifier,
                    basePositionIdsByPositionItemNumber,
                    finalizer,
                    importPlugin,
                    importOptions);
                if (element != null)
                {
                    // Each numbered element outside a batch advances the identifier, so the next
                    // such element gets its own batch number. Notes and other unnumbered elements
                    // leave it unchanged.
                    if (containsBatches && element is INumberedElement)
                    {
                        try
                        {
                            lastBatchIdentifier = new ItemNumber(parentProject.ProjectInformation.ItemNumberSchema, lastBatchIdentifier).CreateNewNextHigher().TrimEnd('.');
                        }
                        catch { }
                    }
                    serviceSpecification.Elements.Add(element);
                }
            }
            // Finish runs after every element has been added, while duplicate and price checks are
            // still switched off.
            finalizer.Finish();

            serviceSpecification.IgnoreDuplicateItemNumbers = false;
            serviceSpecification.IgnoreChildPriceUpdates = false;
            serviceSpecification.IgnoreDuplicateElementIds = false;
        }
    }
}
