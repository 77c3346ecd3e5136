/*
 * Converts one service specification group into a GAEB XML tgBoQCtgy. It sets the acceptance or
 * not-applicable flags, addendum data, ID, label text, item number part, nested body, totals,
 * alternative numbering and catalogue assignments. It works in mutual recursion with
 * GetBoQBody.Get. The group's child elements are passed there one item number level deeper, and
 * that method calls back here for each nested group. elementCacheHelper is shared across the whole
 * export and answers the base-group and price questions. The optional plugin is called once before
 * any field is set and once after all of them are set.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1 {
    /// <summary>
    /// This method gets a group and returns the tgBoQCtgy used within the GAEB converter
    /// specifically for the boq body.
    /// This method is called, form within Get Boq Body, which adds the returned object to
    /// its items.
    /// </summary>
    internal static class GetBoQCtgy {

        /// <summary>
        /// Only input, servSpec and elementCacheHelper must be non-null, and itemNumberLevel must
        /// not be negative. A null options object is replaced by defaults, and a null plugin skips
        /// both plugin calls.
        /// </summary>
        public static tgBoQCtgy Get(ServiceSpecificationGroup input, Contents.ServiceSpecification servSpec, Int32 itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null) {

            if (input == null) {
                throw new ArgumentNullException(nameof(input));
            }
            if (servSpec == null) {
                throw new ArgumentNullException(nameof(servSpec));
            }
            if (itemNumberLevel < 0) {
                throw new ArgumentOutOfRangeException(nameof(itemNumberLevel));
            }

            if (elementCacheHelper == null) {
                throw new ArgumentNullException(nameof(elementCacheHelper));
            }

            if (gaebExportOptions == null) {
                gaebExportOptions = new GAEBExportOptions();
            }

            tgBoQCtgy returnObject = new tgBoQCtgy();

            // The plugin sees an empty object, so anything it writes to fields set below can be
            // overwritten; HandleGroupEnd sees the finished object instead.
            exportPlugin?.HandleGroupStart(input, returnObject);

            //fuer ALTERNATIVGRUPPE
            if (input.AlternativeTo != null || elementCacheHelper.IsBaseGroup(input.Id)) {
                // In this case unaccepted base groups are set to "not applicable"
                // as their alternatives might be accepted instead
                if (input.ComissionStatus == ComissionStatus.Commissioned) {
                    // Alternative groups and base groups report through Accepted: Commissioned
                    // gives AltAccept, Removed gives BasReject, and any other status leaves
                    // Accepted unset.
                    returnObject.Accepted = tgAccepted.AltAccept;
                } else if (input.ComissionStatus == ComissionStatus.Removed) {
                    returnObject.Accepted = tgAccepted.BasReject;
                }
            } else {
                if (input.ComissionStatus == ComissionStatus.Removed) {
                    // A plain group that was removed is marked as not applicable rather than
                    // rejected.
                    returnObject.NotApplBoQ = tgYesNo.Yes;
                }
            }

            if (!String.IsNullOrWhiteSpace(input.AddendumNumber)) {
                returnObject.CONo = input.AddendumNumber;
            }
            if (input.AddendumStatus != null && input.AddendumStatus != AddendumStatus.Unknown) {
                // An Unknown addendum status is treated like no status, so no COStatus is written.
                returnObject.COStatus = input.AddendumStatus.Value.ToGaebCOStatus();
            }
            returnObject.ID = input.GetGaebXmlId();

            //set ShortText in LblTx or emptyTag LblTx
            if (gaebExportOptions.IncludeDescription || gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput) {
                // A non-blank short text becomes a single span. A blank one with the force option
                // becomes an empty tgMLText so the label element still exists; otherwise LblTx
                // stays null.
                if (!String.IsNullOrWhiteSpace(input.ShortText)) {
                    returnObject.LblTx = new tgMLText() {
                        Items = new System.Collections.Generic.List<Object>() {
                            new  tgspan() { Value = input.ShortText }
                        }
                    };
                } else if (gaebExportOptions.GaebxmlV32Options.ForceServSpecGroupShortTextOutput) {
                    returnObject.LblTx = new tgMLText();
                }
            }

            var spannedSomeItemNumberLevels = false;
            // At top level, the leading run of non-blank identifiers counts how many schema groups
            // this one group spans. Example: identifiers "01", "02", "" give 2, so itemNumberLevel
            // becomes 1 and RNoPart becomes "0102". The children are then exported at level 2.
            if (itemNumberLevel == 0) {
                // Sometimes Item Numbers can consist of more than one GAEB group (depending on the schema)
                var totalGroupsInSchema = input.ItemNumber.Identifiers.TakeWhile(i => !String.IsNullOrWhiteSpace(i)).Count();
                if (totalGroupsInSchema > 1) {
                    // Start at the 'last assigned' group. the rest will be assigned recursively
                    // below
                    itemNumberLevel = totalGroupsInSchema - 1;
                    var rNoPart = input.ItemNumber.Identifiers.Take(totalGroupsInSchema).Aggregate((c, n) => c + n);
                    returnObject.RNoPart = rNoPart;
                    spannedSomeItemNumberLevels = true;
                }
            }

            if (!spannedSomeItemNumberLevels) {
                // Otherwise the last non-blank identifier and its index are passed to
                // ToGaebXmlRNoPart; if every identifier is blank, level is null and RNoPart stays
                // unset.
                var level = input.ItemNumber
                                        .Identifiers
                                        .Select((id, index) => new {
                                            id,
                                            index
                                        })
                                        .LastOrDefault(e => !String.IsNullOrWhiteSpace(e.id));
                if (level != null) {
                    returnObject.RNoPart = level.id.ToGaebXmlRNoPart(level.index, input);
                }
            }

            if (String.IsNullOrWhiteSpace(returnObject.RNoPart)) {
                if (!String.IsNullOrWhiteSpace(input.ItemNumber?.StringRepresentation)) {
                    // This fallback runs only when no RNoPart was found and the group's item
                    // number has no schema tiers. The dotted string is split and the part at
                    // itemNumberLevel is used, so "01.02" at level 1 gives "02"; a level past the
                    // last part leaves RNoPart blank.
                    if (input.ItemNumber?.ItemNumberSchema == null || !input.ItemNumber.ItemNumberSchema.Tiers.Any()) {
                        // All other old cases are deprecated, i.e. were written before the item number schema could be
                        // set for groups themselves
                        // For compatibility, just add the old item number depths as before
                        var idsSplittedByTier = input.ItemNumber.StringRepresentation.Split('.').ToList();
                        if (idsSplittedByTier.Count > itemNumberLevel) {
                            returnObject.RNoPart = idsSplittedByTier[itemNumberLevel];
                        }
                    }
                }
            }

            // Add boq bodies
            if (input.Elements.Any()) {
                // GetBoQBody.Get returns null when nothing in the children is serialisable, which
                // leaves BoQBody unset.
                returnObject.BoQBody = GetBoQBody.Get(input.Elements, servSpec, itemNumberLevel + 1, elementCacheHelper, exportPlugin, gaebExportOptions);
            }

            //Write Totals for BoQCtgy
            if (gaebExportOptions.IncludePrices && elementCacheHelper.HasSomeElementsWithPrices) {
                // Group totals are written only when prices are exported and the cache reports
                // priced elements somewhere in the specification; a null result leaves Totals
                // untouched.
                tgTotals totals = GetTotals.Get(input);
                if (totals != null) {
                    returnObject.Totals = totals;
                }
            }

            // Alternative numbering uses the same AlternativeTo and base-group tests that chose
            // Accepted above.
            SetBasicAlternativeGroupForPosition(returnObject, elementCacheHelper, input);

            // Set Catalogue Reference
            if (input.CatalogueReferences.Any()) {
                // One tgCtlgAssign is added per reference. CtlgID prefers the catalogue's
                // GaebXmlId and falls back to its Id as text, and it stays unset when the
                // reference has no catalogue; CtlgCode is set only for a non-blank key.
                returnObject.CtlgAssign = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCtlgAssign>();
                foreach (CatalogueReference reference in input.CatalogueReferences) {
                    var ctlgAssign = new tgCtlgAssign();
                    if (reference.Catalogue != null) {
                        ctlgAssign.CtlgID = reference.Catalogue.GaebXmlId ?? reference.Catalogue.Id.ToString();
                    }
                    if (!String.IsNullOrWhiteSpace(reference.CatalogueReferenceKey)) {
                        ctlgAssign.CtlgCode = reference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }

            exportPlugin?.HandleGroupEnd(input, returnObject);

            return returnObject;
        }

        private static void SetBasicAlternativeGroupForPosition(tgBoQCtgy returnObject, ElementCacheHelper elementCacheHelper, ServiceSpecificationGroup input) {

            // Is configured as alternative group
            if (input.AlternativeTo != null) {
                // An alternative group takes its group number from the index of the base group it
                // replaces, or 1 if the cache has no index. Both numbers are written only when
                // AlternativeIdentifier is set. Example: identifier 2 replacing a base group with
                // index 3 gives ALNBSerNo "2" and ALNBGroupNo "3".
                var alternativeGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.AlternativeTo.Value) ?? 1;
                if (input.AlternativeIdentifier != null) {
                    returnObject.ALNBSerNo = $"{input.AlternativeIdentifier:0}";
                    returnObject.ALNBGroupNo = $"{alternativeGroupIndex:0}";
                }
                return;
            }
            // Is Base Group?
            if (elementCacheHelper.IsBaseGroup(input.Id)) {
                // A base group always gets serial number "0" and its own base-group index as group
                // number.
                var baseGroupIndex = elementCacheHelper.GetBaseGroupIndex(input.Id);
                returnObject.ALNBSerNo = "0";
                returnObject.ALNBGroupNo = $"{baseGroupIndex:0}";
                return;
            }
            //is NormalGroup
            if (input.AlternativeIdentifier != null) {
                // A normal group copies each identifier as plain text, without the "0" format, and
                // only when it is present.
                returnObject.ALNBSerNo = $"{input.AlternativeIdentifier}";
            }
            if (input.AlternativeGroupIdentifier != null) {
                returnObject.ALNBGroupNo = $"{input.AlternativeGroupIdentifier}";
            }
        }
    }
}
