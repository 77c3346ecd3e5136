using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetBoQCtgy
    {
        /// <summary>
        /// Maps one group to a category, including its item number part, texts, children, totals,
        /// alternative markers and catalogue links.
        /// </summary>
        public static tgBoQCtgy Get(
            ServiceSpecificationGroup input,
            ServiceSpecification servSpec,
            int itemNumberLevel,
            ElementCacheHelper elementCacheHelper,
            IConverterPlugin exportPlugin = null,
            GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            if (servSpec == null)
            {
                throw new ArgumentNullException(nameof(servSpec));
            }

            if (itemNumberLevel < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            if (elementCacheHelper == null)
            {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new tgBoQCtgy();

            if (exportPlugin != null)
            {
                // The start hook runs before any field is set, and the end hook after all of them,
                // so the end hook sees and may change the finished category.
                exportPlugin.HandleGroupStart(input, returnObject);
            }

            // Alternative and base groups express their commission state through the acceptance
            // flag. Commissioned becomes accepted and removed becomes not accepted. Other groups
            // only mark removal as not applicable.
            if (input.AlternativeTo != null || elementCacheHelper.IsBaseGroup(input.Id))
            {
                if (input.ComissionStatus == ComissionStatus.Commissioned)
                {
                    returnObject.Accepted = tgAccepted.Accepted;
                }
                else if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    returnObject.Accepted = tgAccepted.NotAccepted;
                }
            }
            else
            {
                if (input.ComissionStatus == ComissionStatus.Removed)
                {
                    returnObject.NotApplBoQ = tgYesNo.@Yes;
                }
            }

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }

            // Addendum status
            if (input.AddendumStatus != null
                && input.AddendumStatus != AddendumStatus.Unknown)
            {
                returnObject.COStatus = input.AddendumStatus.Value.ToGaebCOStatus();
            }

            returnObject.ID = input.GetGaebXmlId();

            // Forcing short text output writes an empty label even when the group has no short
            // text.
            if (gaebExportOptions.IncludeDescription || gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
            {
                if (!string.IsNullOrWhiteSpace(input.ShortText))
                {
                    returnObject.LblTx = new tgMLText()
                    {
                        Items = new List<object>() { new tgspan() { Value = input.ShortText } }
                    };
                }
                else if (gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput)
                {
                    returnObject.LblTx = new tgMLText();
                }
            }

            // No special handling of identifiers from level 0 has taken place
            var handledIdentifiersFromLevel0 = false;
            if (itemNumberLevel == 0)
            {
                /*
                 *  According to the GAEB XML specification,
                 *  \d{1,3} matches an item number part, separator is a simple dot (\.)
                 *  Up to four item number elements allowed
                 *  Also has an optional "block" separator used for barrier-free documents,
                 *  but I don't know what that is
                 *  
                 *  Pattern: [\d{1,3}[\.|\\|\-]*]{1,4}
                 *  Source: http://www.gaeb.de/fileadmin/Dateien_GAEB.de/GAEB_DA_XML/GAEBXML_V3.3_Final_2015-01-15/GAEB_DA_XML_Datentypen_V3.3_-_2015-01-15.pdf
                 *  Chapter 2.5
                 *  
                 *  If available, will use the item number hierarchy representation, which should
                 *  overcome the seemingly usual cases where service specification clients
                 *  don't use a general pattern for identifiers
                 */
                var identifiersFromLevel0 = input.ItemNumber.Identifiers.TakeWhile(i => !string.IsNullOrWhiteSpace(i)).Count();

                // At level 0 a group carrying several leading identifiers stands in for the levels
                // it skips. Example: identifiers "01", "02", "" give a count of 2, RNoPart "0102"
                // and level 1, so the children are exported at level 2.
                if (identifiersFromLevel0 > 1)
                {
                    // We go back one level, meaning the identifier for the parent
                    // group will contain a concatenation of its identifier and the child
                    // service specs' identifier parts
                    itemNumberLevel = identifiersFromLevel0 - 1;

                    // Aggregate is safe here because the count is at least 2.
                    var id = input.ItemNumber.Identifiers.Take(identifiersFromLevel0)
                        .Aggregate((c, n) => c + n);

                    returnObject.RNoPart = id;

                    handledIdentifiersFromLevel0 = true;
                }
            }

            if (!handledIdentifiersFromLevel0)
            {
                // Otherwise the last non-empty identifier is used together with its own index,
                // which need not equal itemNumberLevel.
                var lastRNoPart = input.ItemNumber.Identifiers
                    .Select((id, index) => new
                    {
                        id,
                        index
                    })
                    .LastOrDefault(e => !string.IsNullOrWhiteSpace(e.id));

                if (lastRNoPart != null)
                {
                    returnObject.RNoPart = lastRNoPart.id.ToGaebXmlRNoPart(lastRNoPart.index, input);
                }
            }

            // Falls back to the string representation when the identifiers gave nothing.
            if (string.IsNullOrWhiteSpace(returnObject.RNoPart))
            {
                // If RNoPart is still empty, we've not been able to get the RNo from the Identifiers
                // as it doesn't work reliably (e.g. because something sets all ids empty, expecting the representation to work)

                // Get from item number representation
                if (!string.IsNullOrWhiteSpace(input.ItemNumber?.StringRepresentation)
                    && !(input.ItemNumber?.ItemNumberSchema?.Tiers?.Any() ?? false))
                {
                    // Only used when no item number schema tiers are defined,
                    // the representation is then split at dots
                    var itemNumberParts = input.ItemNumber.StringRepresentation.Split('.').ToList();
                    // Example: "01.02.03" at level 1 gives "02". With fewer parts than the level,
                    // RNoPart stays empty.
                    if (itemNumberParts.Count > itemNumberLevel)
                    {
                        // Count levels from zero, that's why we can pick them directly
                        returnObject.RNoPart = itemNumberParts[itemNumberLevel];
                    }
                }
            }

            // Set children
            if (input.Elements != null && input.Elements.Any())
            {
                // The child level is based on itemNumberLevel as adjusted above, so skipped
                // identifier levels carry through to the children.
                returnObject.BoQBody = GetBoQBody.Get(input.Elements, servSpec, itemNumberLevel + 1, elementCacheHelper, exportPlugin, gaebExportOptions);
            }

            // Totals are only written when prices are exported and some element in the cache has a
            // price.
            if (gaebExportOptions.IncludePrices
                && elementCacheHelper.HasSomeElementsWithPrices)
            {
                var totals = GetTotals.Get(input);
                if (totals != null)
                {
                    returnObject.Totals = totals;
                }
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeClassification)
            {
                SetBasicAlternativeGroupForGroup(returnObject, elementCacheHelper, input);
            }

            if (input.CatalogueReferences.Any())
            {
                returnObject.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in input.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();

                    if (catalogueReference.Catalogue != null)
                    {
                        // Prefers the catalogue's GAEB XML id and falls back to its Id as text.
                        ctlgAssign.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }

            if (exportPlugin != null)
            {
                exportPlugin.HandleGroupEnd(input, returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Alternative groups in the service specification are groups having an "AlternativeTo" link with a base id.
        /// This link is an Id reference.
        /// 
        /// In GAEB XML an alternative group is identified by ALNBSerNo (serialization) and ALNBGroupNo (group serialization).
        /// 
        /// For alternative groups with an alternative identifier, ALNBSerNo is set from the AlternativeIdentifier and
        /// ALNBGroupNo from the index of the base group (or 1 if the base group index is unknown).
        /// For base groups, ALNBSerNo is set to 0 and ALNBGroupNo to the base group index.
        /// For other groups, the identifiers are set from the AlternativeIdentifier and the AlternativeGroupIdentifier properties, if present.
        /// </summary>
        static void SetBasicAlternativeGroupForGroup(tgBoQCtgy returnObject, ElementCacheHelper elementCacheHelper, ServiceSpecificationGroup input)
        {
            // Groups that are neither alternative nor base groups may still carry identifiers
            // copied from their own properties.
            if (input.AlternativeTo.HasValue)
            {
                // this is an alternative group, the serialization numbers are needed, no matter what
                var baseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value) ?? 1;
                // Sub groups with an lower alternative level groups need alternative identifiers and alternative group idetifers as well
                // if not, a root group can not be told apart from a sub alternative group
                if (input.AlternativeIdentifier.HasValue)
                {
                    // The "0" format writes the values without decimals.
                    returnObject.ALNBSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNBGroupNo = $"{baseGroupIndex:0}";
                    return;
                }
            }
            else
            {
                // Base groups get the alternative serialization number 0 together with their base group index
                if (elementCacheHelper.IsBaseGroup(input.Id))
                {
                    // A null index here gives an empty ALNBGroupNo.
                    var baseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.Id);
                    returnObject.ALNBSerNo = "0";
                    returnObject.ALNBGroupNo = $"{baseGroupIndex:0}";
                    return;
                }
                // For normal sub groups (no alterantive groups) the identifers are added only if needed, e.g. because alternative above sub groups exist in the specification.
                if (input.AlternativeIdentifier.HasValue)
                {
                    returnObject.ALNBSerNo = $"{input.AlternativeIdentifier}";
                }
                if (input.AlternativeGroupIdentifier.HasValue)
                {
                    returnObject.ALNBGroupNo = $"{input.AlternativeGroupIdentifier}";
                }
            }
        }
    }
}
