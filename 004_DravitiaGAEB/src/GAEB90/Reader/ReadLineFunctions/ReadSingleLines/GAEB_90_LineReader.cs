/*
 * Parses GAEB 90 record lines, already split into named data elements, into the in-memory model of
 * a service specification. Each ReadLineType method handles one kind of record. It checks the
 * line's LineType, walks ContentOfLine, switches on each element's Name and copies Content or
 * NumericalValue into the target object the caller passes in. Several methods build results across
 * successive lines, such as appended labels, short-text lists and long-text builders, so the
 * caller must pass the same target for every continuation line. Some methods also compare against
 * values that an earlier line type stored, such as an item number, a batch id or a batch group id.
 */
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using Dravitia.GAEB.GAEB90.LineClasses;
using Dravitia.GAEB.Properties;
using ElementNames = Dravitia.GAEB.GAEB90.LineClasses.GAEB90Strings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB90.Reader.ReadLineFunctions.ReadSingleLines
{
    /// <summary>
    /// Holds no fields, so the methods keep nothing between calls. All accumulated state lives in
    /// the objects passed in, and the caller decides which target each line is read into.
    /// </summary>
    public static class GAEB_90_LineReader
    {
        #region Member data

        /// <summary>
        /// Reads the opening record: exchange phase, buyer and bidder identifiers, the item-number
        /// mask, the version year, the batch marker and the short/long flag. It makes two passes
        /// over the elements. The KURZLANG decision needs the exchange phase, so the second pass
        /// lets DP set it first, wherever DP sits in the element list.
        /// </summary>
        internal static void ReadLineType_00(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Every reader starts with this guard. A line of another type throws
            // ArgumentException, with a message built from the resource template (expected type,
            // then actual type) and the parameter name "LineType". Nothing is written to the
            // target before the guard passes.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_00)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_00,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (var currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.DP:
                        // Only the six codes "81" to "86" map to a phase. Any other content,
                        // including blanks, leaves ExchangePhase as it was, and the KURZLANG pass
                        // below then sees that earlier value.
                        switch (currentLineDataElement.Content)
                        {
                            case "81":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D81;
                                break;
                            case "82":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D82;
                                break;
                            case "83":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D83;
                                break;
                            case "84":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D84;
                                break;
                            case "85":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D85;
                                break;
                            case "86":
                                if (!currentLineDataElement.IsEmpty)
                                    fileToReturn.ProjectInformation.ExchangePhase = GAEB90.GAEB.DataExchangePhase.D86;
                                break;
                            default:
                                break;
                        }
                        break;
                    // Identifier fields from here down to DVNRAN strip only trailing padding with
                    // TrimEnd, so leading spaces are kept. An empty element leaves the property
                    // untouched rather than clearing it.
                    case ElementNames.VERGAG:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.OpeningOfferIdBuyer = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.DVNRAG:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.OpeningItidBuyer = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.BIETERAG:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.OpeningBidderIdBuyer = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.VERGAN:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.OpeningOfferIdBidder = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.DVNRAN:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.OpeningItidBidder = currentLineDataElement.Content.TrimEnd();
                        break;

                    // A non-empty mask is scanned character by character. An empty one falls to
                    // the fixed default in the else branch.
                    case ElementNames.OZMASKE:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            var mask = currentLineDataElement.Content;
                            // Each mask character adds one to the matching length, so the result
                            // counts how many characters each tier uses, not where they sit.
                            // Example: "1122PPPPI" adds 2 to the first tier, 2 to the second, 4 to
                            // PositionIdLength and 1 to IndexLength. Counts are added to the
                            // schema's current values, not assigned.
                            for (int i = 0; i < mask.Length; i++)
                            {
                                switch (mask[i])
                                {
                                    case '1':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.FirstTierLength++;
                                        break;

                                    case '2':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.SecondTierLength++;
                                        break;

                                    case '3':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.ThirdTierLength++;
                                        break;

                                    case '4':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.FourthTierLength++;
                                        break;

                                    case 'P':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.PositionIdLength++;
                                        break;

                                    case 'I':
                                        fileToReturn.ProjectInformation.Information.ItemNumberSchema.IndexLength++;
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // With an empty mask, only FirstTierLength is set, to 9. The other
                            // tier, position and index lengths keep whatever values the schema
                            // already holds.
                            fileToReturn.ProjectInformation.Information.ItemNumberSchema.FirstTierLength = 9;
                        }
                        break;

                    case ElementNames.VERSDTA:
                        // Only the literal content "90" is recorded. Any other version text leaves
                        // GaebVersionYear unchanged.
                        if (!currentLineDataElement.IsEmpty && currentLineDataElement.Content == "90")
                        {
                            fileToReturn.ProjectInformation.Information.GaebVersionYear = "90";
                        }
                        break;

                    case ElementNames.LOSKZ:
                        // Assigned on every LOSKZ element: non-empty content means true and empty
                        // content means false. If the element occurs more than once, the last one
                        // decides.
                        fileToReturn.ProjectInformation.Information.ContainsBatches = !currentLineDataElement.IsEmpty;
                        break;

                    default:
                        break;
                }
            }
            // This second pass runs after the first has set the exchange phase, which the
            // empty-KURZLANG case needs.
            foreach (var currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.KURZLANG)
                {
                    // "K" selects the short version and "L" the long version. Any other content,
                    // including an empty element, falls to the else branch.
                    if (currentLineDataElement.Content == "K")
                    {
                        fileToReturn.ProjectInformation.IsLongVersion = false;
                    }
                    else if (currentLineDataElement.Content == "L")
                    {
                        fileToReturn.ProjectInformation.IsLongVersion = true;
                    }
                    else
                    {
                        // Only an empty KURZLANG in phase D84 leaves the flag undetermined (null).
                        // Everything else defaults to the long version. Example: empty content in
                        // phase D83 gives true, while any unrecognised non-empty content gives
                        // true in any phase.
                        if (currentLineDataElement.IsEmpty && fileToReturn.ProjectInformation.ExchangePhase == GAEB.DataExchangePhase.D84)
                        {
                            fileToReturn.ProjectInformation.IsLongVersion = null;
                        }
                        else
                        {
                            fileToReturn.ProjectInformation.IsLongVersion = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Project information line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        public static void ReadLineType_01(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the project information record: description, dates, offer time and two
            // presence flags. The offer time needs the offer date, and the two may come in either
            // order. So a time seen before the date is held in hh and mm and added after the loop.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_01)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_01,
                        lineToRead.LineType),
                    "LineType");
            }
            // Hold an hour and minute read from DATUHR while ServiceSpecOfferDate is still
            // DateTime.MinValue, so they can be added once DATANG has been processed.
            var hh = 0;
            var mm = 0;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.LVBEZ:
                        // The description keeps leading spaces and drops trailing padding. Empty
                        // elements leave the earlier value in place.
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.ServiceSpecDescription = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.LVDATUM:
                        // Dates are converted by the FromGaeb90Date extension. Empty elements are
                        // skipped, so the property keeps its previous value.
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.ServiceSpecDate = currentLineDataElement.Content.FromGaeb90Date();
                        break;

                    case ElementNames.DATANG:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate = currentLineDataElement.Content.FromGaeb90Date();
                        break;

                    case ElementNames.DATUHR:
                        // The pattern is not anchored, so it only needs an hh:mm shape somewhere
                        // in the content. The code still reads the hour from characters 0-1 and
                        // the minutes from characters 3-4. Convert.ToInt32 accepts a leading
                        // space, so " 9:05" gives 9 and 5.
                        if (!currentLineDataElement.IsEmpty && Regex.IsMatch(currentLineDataElement.Content, "[ 0-2][0-9]:[ 0-6][0-9]"))
                        {
                            // If DATANG has already set the offer date, the time is added to it
                            // now. Example: a date followed by "14:30" gives that day at 14:30. If
                            // the date is still MinValue, the values are held for the step after
                            // the loop.
                            if (fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate == DateTime.MinValue)
                            {
                                hh = Convert.ToInt32(currentLineDataElement.Content.Substring(0, 2));
                                mm = Convert.ToInt32(currentLineDataElement.Content.Substring(3, 2));
                            }
                            else
                            {
                                fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate = fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate.AddHours(Convert.ToInt32(currentLineDataElement.Content.Substring(0, 2)));
                                fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate = fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate.AddMinutes(Convert.ToInt32(currentLineDataElement.Content.Substring(3, 2)));
                            }
                        }
                        break;

                    case ElementNames.DATZUS:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.ServiceSpecDecisionDate = currentLineDataElement.Content.FromGaeb90Date();
                        break;

                    case ElementNames.KZPREIS:
                        // Both flags are set from presence alone: any non-empty content gives true
                        // and an empty element gives false.
                        fileToReturn.ProjectInformation.Information.ContainsPrices = !currentLineDataElement.IsEmpty;
                        break;

                    case ElementNames.KZLOHN:
                        fileToReturn.ProjectInformation.Information.ContainsChangeOfLabourPrice = !currentLineDataElement.IsEmpty;
                        break;

                    default:
                        break;
                }
            }
            // After the loop, a held nonzero hour and its minutes are added to the offer date.
            // This covers files where DATUHR comes before DATANG. If no DATANG was read, the time
            // is added to DateTime.MinValue.
            if (hh > 0 || hh < 0)
            {
                fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate = fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate.AddHours(hh);
                fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate = fileToReturn.ProjectInformation.Information.ServiceSpecOfferDate.AddMinutes(mm);
            }
        }

        /// <summary>
        /// Labelling for Project line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_02(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads project label lines. A label can span several elements and several lines, so
            // each PROBEZ is appended to LabelingProject rather than replacing it.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_02)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_02,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.PROBEZ:
                        // Empty elements before the first text are skipped. Once a label exists,
                        // every PROBEZ, even an empty one, is appended after CRLF, so blank lines
                        // inside the label survive. Content is not trimmed, so fixed-width padding
                        // stays in the text.
                        if (!currentLineDataElement.IsEmpty || fileToReturn.ProjectInformation.Information.LabelingProject != null)
                        {
                            if (fileToReturn.ProjectInformation.Information.LabelingProject == null)
                            {
                                fileToReturn.ProjectInformation.Information.LabelingProject = currentLineDataElement.Content;
                            }
                            else
                            {
                                fileToReturn.ProjectInformation.Information.LabelingProject += "\r\n" + currentLineDataElement.Content;
                            }
                        }

                        break;

                    case ElementNames.FILLER:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Labelling for Buyer line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_03(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the buyer label line. Each non-empty AGBEZ overwrites the earlier value, so
            // the last one on the line wins, and its padding is kept untrimmed.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_03)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_03,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.AGBEZ:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.LabelingBuyer = currentLineDataElement.Content;
                        break;

                    case ElementNames.FILLER:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Labelling for Bidder line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_04(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the bidder label line. Unlike the buyer label, the bidder label is trimmed on
            // both sides, and empty elements leave the earlier value in place.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_04)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_04,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.ANBEZ:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.LabelingBidder = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.FILLER:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Default prices definition
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_06(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the price component definitions: the declared count, the labour-time caption
            // and up to four component names. The final PriceComponents array always holds the
            // non-empty names in the order they were read.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_06)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_06,
                        lineToRead.LineType),
                    "LineType");
            }

            // Names from BEZEPAN1 to BEZEPAN4 are collected in element order, and empty ones are
            // skipped. A gap therefore shifts later names forward. Example: "Labour", empty,
            // "Material" gives a list of two, with "Material" at index 1.
            var priceComponentNames = new List<string>();
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.ANZEP:
                        int amountPriceComponents;
                        // ANZEP is trimmed and parsed, and the array is sized from it, capped at
                        // four slots. Non-numeric content leaves PriceComponents as it was. The
                        // names reconciliation below replaces this array unless the lengths
                        // already match.
                        if (!currentLineDataElement.IsEmpty && int.TryParse(currentLineDataElement.Content.Trim(), out amountPriceComponents))
                        {
                            fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents = amountPriceComponents > 4 ? new string[4] : new string[amountPriceComponents];
                        }
                        break;

                    case ElementNames.BEZEITAN:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.PriceInformation.DescriptionLabourTime = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.BEZEPAN1:
                        if (!currentLineDataElement.IsEmpty)
                            priceComponentNames.Add(currentLineDataElement.Content.Trim());
                        break;

                    case ElementNames.BEZEPAN2:
                        if (!currentLineDataElement.IsEmpty)
                            priceComponentNames.Add(currentLineDataElement.Content.Trim());
                        break;

                    case ElementNames.BEZEPAN3:
                        if (!currentLineDataElement.IsEmpty)
                            priceComponentNames.Add(currentLineDataElement.Content.Trim());
                        break;

                    case ElementNames.BEZEPAN4:
                        if (!currentLineDataElement.IsEmpty)
                            priceComponentNames.Add(currentLineDataElement.Content.Trim());
                        break;

                    default:
                        break;
                }
            }

            // Every branch ends with an array equal to the collected names. A shorter or longer
            // array is replaced by one of exact size. Example: ANZEP "3" with two names gives a
            // new two-element array. With a null array, both lifted comparisons are false and the
            // last branch copies the list.
            if (fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents?.Length < priceComponentNames.Count)
            {
                fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents = new string[priceComponentNames.Count];
                for (int i = 0; i < priceComponentNames.Count; i++)
                {
                    fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents[i] = priceComponentNames[i];
                }
            }
            else
            {
                if (fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents?.Length > priceComponentNames.Count)
                {
                    fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents = new string[priceComponentNames.Count];
                    for (int i = 0; i < priceComponentNames.Count; i++)
                    {
                        fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents[i] = priceComponentNames[i];
                    }
                }
                else
                {
                    if (fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents == null)
                    {
                        fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents = priceComponentNames.ToArray();
                    }
                    else
                    {
                        // Equal lengths: the names are written into the existing array, so a null
                        // array sized from ANZEP "0" with no names stays an empty array.
                        for (int i = 0; i < priceComponentNames.Count; i++)
                        {
                            fileToReturn.ProjectInformation.Information.PriceInformation.PriceComponents[i] = priceComponentNames[i];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Origin line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_07(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the origin record: buyer cost id, site label and number, date and service
            // type. Text fields are trimmed on both sides, and empty elements keep earlier values.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_07)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_07,
                        lineToRead.LineType),
                    "LineType");
            }

            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.KOSTENNR:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.InfoCostIdBuyer = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.LOKALIT:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.InfoLabelSite = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.LOKALNR:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.InfoIdSite = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.DATUM:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.InfoDate = currentLineDataElement.Content.FromGaeb90Date();
                        break;

                    case ElementNames.LBKE:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.ServiceType = currentLineDataElement.Content.Trim();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Service line for currency
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_08(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // Reads the currency record into the short and long currency names, trimming both. An
            // empty element leaves the earlier value unchanged.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_08)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_08,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.WAEKU:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.PriceInformation.CurrencyShort = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.WAEBEZ:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.Information.PriceInformation.CurrencyLong = currentLineDataElement.Content.Trim();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Batch line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempBatch"></param>
        internal static void ReadLineType_10(GAEB90_Line lineToRead, Batch tempBatch)
        {
            // Starts a batch by filling its id and label. Both are assigned even when empty,
            // giving empty strings after Trim. ReadLineType_33 later compares its own LOSNR
            // against this Id to decide whether a sum line applies.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_10)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_10,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.LOSNR:
                        tempBatch.Id = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.LOSBEZ:
                        tempBatch.Label = currentLineDataElement.Content.Trim();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Service specs groups
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempServSpecGroup"></param>
        internal static void ReadLineType_11(GAEB90_Line lineToRead, ServiceSpecGroup tempServSpecGroup)
        {
            // Reads the group header: item number, group kind, alternative descriptor and
            // hierarchy label. ZZV is interpreted according to Type, so LVGRART must come before
            // ZZV in ContentOfLine for the right branch to be taken.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_11)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_11,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.OZ:
                        // Only trailing spaces are stripped. ReadLineType_32 compares its OZ,
                        // after TrimEnd, against this value.
                        tempServSpecGroup.ItemNumber = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.LVGRART:
                        // N, G and A select regular, basic and alternate groups. Any other or
                        // empty content also gives RegularGroup, so Type is always assigned when
                        // LVGRART is present.
                        if (currentLineDataElement.Content == "N")
                        {
                            tempServSpecGroup.Type = GAEB.ServSepcGroupType.RegularGroup;
                        }
                        else if (currentLineDataElement.Content == "G")
                        {
                            tempServSpecGroup.Type = GAEB.ServSepcGroupType.BasicGroup;
                        }
                        else if (currentLineDataElement.Content == "A")
                        {
                            tempServSpecGroup.Type = GAEB.ServSepcGroupType.AlternateGroup;
                        }
                        else
                        {
                            tempServSpecGroup.Type = GAEB.ServSepcGroupType.RegularGroup;
                        }
                        break;

                    case ElementNames.ZZV:
                        // For a basic group, a new descriptor is created and only the first three
                        // characters are kept as the group key. No alternative id is set.
                        if (tempServSpecGroup.Type == GAEB.ServSepcGroupType.BasicGroup)
                        {
                            tempServSpecGroup.AlternativeDescriptorServSpecGroup = new GAEB.AlternativeDescriptor();

                            tempServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup = currentLineDataElement.Content.Substring(0, 3);
                        }
                        else if (tempServSpecGroup.Type == GAEB.ServSepcGroupType.AlternateGroup)
                        {
                            // For an alternate group, the fourth character is parsed as the
                            // alternative id. Example: "0012" gives group "001" and id 2. A
                            // non-digit fourth character leaves IDofAlternative unset.
                            tempServSpecGroup.AlternativeDescriptorServSpecGroup = new GAEB.AlternativeDescriptor();

                            tempServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup = currentLineDataElement.Content.Substring(0, 3);

                            if (int.TryParse(currentLineDataElement.Content.Substring(3, 1), out int idOfAlternative))
                            {
                                tempServSpecGroup.AlternativeDescriptorServSpecGroup.IDofAlternative = idOfAlternative;
                            }
                        }
                        else
                        {
                            // For other group types, a descriptor is created only when the content
                            // is exactly four non-blank characters. An id of 0 is not stored.
                            // Example: "0030" gives group "003" and no id.
                            if (!string.IsNullOrWhiteSpace(currentLineDataElement?.Content) && currentLineDataElement.Content.Length == 4)
                            {
                                tempServSpecGroup.AlternativeDescriptorServSpecGroup = new GAEB.AlternativeDescriptor();

                                tempServSpecGroup.AlternativeDescriptorServSpecGroup.BasicAlternativeGroup = currentLineDataElement.Content.Substring(0, 3);

                                if (int.TryParse(currentLineDataElement.Content.Substring(3, 1), out int idOfAlternative))
                                {
                                    if (idOfAlternative != 0)
                                    {
                                        tempServSpecGroup.AlternativeDescriptorServSpecGroup.IDofAlternative = idOfAlternative;
                                    }
                                }
                            }
                        }
                        break;

                    case ElementNames.KENNWORT:
                        // The hierarchy label keeps its raw content, padding included. Empty
                        // elements do not overwrite it.
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempServSpecGroup.HierarchyLevelLabel = currentLineDataElement.Content;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Service spec groups label
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempServSpecGroup"></param>
        internal static void ReadLineType_12(GAEB90_Line lineToRead, ServiceSpecGroup tempServSpecGroup)
        {
            // Reads group label lines and appends each LVGRBEZ after CRLF. An empty element after
            // the first text still adds a line break, while the first element replaces a null or
            // empty label.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_12)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_12,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.LVGRBEZ:
                        if (!String.IsNullOrEmpty(tempServSpecGroup.Label))
                            tempServSpecGroup.Label += "\r\n" + currentLineDataElement.Content;
                        else
                            tempServSpecGroup.Label = currentLineDataElement.Content;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Notetext role-line for some longtext and price indexing product
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempNoteText"></param>
        internal static void ReadLineType_20(GAEB90_Line lineToRead, NoteText tempNoteText)
        {
            // Reads a note-text header: buyer-text marker, text system and catalogue number.
            // TEXTSYST maps "1" and "2" to the two catalogue systems and other non-empty content
            // to FreeText. An empty element leaves TextSystemType as it was.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_20)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_20,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.TA:
                        if (!currentLineDataElement.IsEmpty)
                            tempNoteText.IsBuyerText = true;
                        break;

                    case ElementNames.TEXTSYST:
                        switch (currentLineDataElement.Content)
                        {
                            case "1":
                                tempNoteText.TextSystemType = TextSystemType.StLB;
                                break;

                            case "2":
                                tempNoteText.TextSystemType = TextSystemType.STLK;
                                break;

                            default:
                                if (!currentLineDataElement.IsEmpty)
                                    tempNoteText.TextSystemType = TextSystemType.FreeText;
                                break;
                        }
                        break;

                    case ElementNames.STLNR:
                        // Stlnr is assigned unconditionally with raw content, so an empty element
                        // replaces an earlier value.
                        tempNoteText.Stlnr = currentLineDataElement.Content;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Position common information line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempPosition"></param>
        internal static void ReadLineType_21(GAEB90_Line lineToRead, Position tempPosition)
        {
            // minusFactor is the -1 factor used for every minus marker in this method.
            int minusFactor = -1;
            // Reads the main position record: item number, kinds, type, alternative descriptor,
            // flags, quantity, unit and text system. The quantity sign is settled after the loop,
            // so MENGEMIN and MENGE may appear in either order.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_21)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_21,
                        lineToRead.LineType),
                    "LineType");
            }
            // Quantity and its minus marker are only collected inside the loop. Amount is written
            // once at the end, and only when MENGE produced a value.
            bool hasMinAmount = false;
            decimal? mengeValue = null;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.OZ:
                        // Trailing spaces are stripped. ReadLineType_22 and ReadLineType_23
                        // compare their OZ against this stored value to decide whether a price
                        // line belongs to this position.
                        tempPosition.ItemNumber = currentLineDataElement.Content.TrimEnd();
                        break;

                    case ElementNames.POSART1:
                        // The kind, second kind and type switches each map known letters and fall
                        // back to the regular value for anything else, including empty content.
                        // These three properties are therefore always set when their element is
                        // present.
                        if (currentLineDataElement.Content == "N")
                        {
                            tempPosition.PositionKind1 = GAEB.PositionKindOneEnum.RegularPosition;
                        }
                        else if (currentLineDataElement.Content == "G")
                        {
                            tempPosition.PositionKind1 = GAEB.PositionKindOneEnum.BasePosition;
                        }
                        else if (currentLineDataElement.Content == "A")
                        {
                            tempPosition.PositionKind1 = GAEB.PositionKindOneEnum.AlternativePosition;
                        }
                        else if (currentLineDataElement.Content == "S")
                        {
                            tempPosition.PositionKind1 = GAEB.PositionKindOneEnum.LabourPosition;
                        }
                        else
                        {
                            tempPosition.PositionKind1 = GAEB.PositionKindOneEnum.RegularPosition;
                        }
                        break;

                    case ElementNames.POSART2:
                        if (currentLineDataElement.Content == "N")
                        {
                            tempPosition.PositionKind2 = GAEB.PositionKindTwoEnum.RegularPosition;
                        }
                        else if (currentLineDataElement.Content == "E")
                        {
                            tempPosition.PositionKind2 = GAEB.PositionKindTwoEnum.NecessityPosition;
                        }
                        else if (currentLineDataElement.Content == "M")
                        {
                            tempPosition.PositionKind2 = GAEB.PositionKindTwoEnum.NecessityPositionWithSum;
                        }
                        else
                        {
                            tempPosition.PositionKind2 = GAEB.PositionKindTwoEnum.RegularPosition;
                        }
                        break;

                    case ElementNames.POSTYP:
                        if (currentLineDataElement.Content == "N")
                        {
                            tempPosition.PositionType = GAEB.PositionTypeEnum.RegularPosition;
                        }
                        else if (currentLineDataElement.Content == "L")
                        {
                            tempPosition.PositionType = GAEB.PositionTypeEnum.LeadPosition;
                        }
                        else
                        {
                            tempPosition.PositionType = GAEB.PositionTypeEnum.RegularPosition;
                        }
                        break;

                    case ElementNames.ZZ:
                        // The first three characters become the group key. The fourth is stored as
                        // IDofAlternative only when it is a digit, tested with a single-character
                        // regex. Example: "0053" gives "005" and 3, while "005A" gives "005" and
                        // no id.
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.AlternativeDescriptorPosition = new GAEB.AlternativeDescriptor();

                            tempPosition.AlternativeDescriptorPosition.BasicAlternativeGroup = currentLineDataElement.Content.Substring(0, 3);
                            if (currentLineDataElement.Content.Substring(3, 1).Trim().Length != 0 && Regex.IsMatch(currentLineDataElement.Content.Substring(3, 1), "[0-9]"))
                            {
                                tempPosition.AlternativeDescriptorPosition.IDofAlternative = Convert.ToInt32(currentLineDataElement.Content.Substring(3, 1));
                            }
                        }
                        break;

                    case ElementNames.EPAUFGL://= EinzelPreisAuftragsbestaetigung
                        if (!currentLineDataElement.IsEmpty)
                            tempPosition.NeedsPriceComposition = true;
                        break;

                    case ElementNames.ZUSCHLAG:
                        // Content is compared after trimming. E gives BaseType and Z gives
                        // Addition. Every other case, empty or not, gives None, so AdditionType is
                        // always assigned when ZUSCHLAG is present.
                        if (currentLineDataElement.Content.Trim() == "E")
                        {
                            tempPosition.AdditionType = GAEB.AdditionTypes.BaseType;
                        }
                        else if (currentLineDataElement.Content.Trim() == "Z")
                        {
                            tempPosition.AdditionType = GAEB.AdditionTypes.Addition;
                        }
                        else if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.AdditionType = GAEB.AdditionTypes.None;
                        }
                        else
                        {
                            tempPosition.AdditionType = GAEB.AdditionTypes.None;
                        }
                        break;

                    case ElementNames.WIEVOR:
                        // B, W and A select base, repeat and execution-description references.
                        // Unrecognised or empty content leaves RepeatEnum unchanged, unlike the
                        // neighbouring switches.
                        if (currentLineDataElement.Content.Trim() == "B")
                        {
                            tempPosition.RepeatEnum = GAEB.PositionRepeatEnum.BasePosition;
                        }
                        else if (currentLineDataElement.Content.Trim() == "W")
                        {
                            tempPosition.RepeatEnum = GAEB.PositionRepeatEnum.RepeatPosition;
                        }
                        else if (currentLineDataElement.Content.Trim() == "A")
                        {
                            tempPosition.RepeatEnum = GAEB.PositionRepeatEnum.ReferencesExecutionDescription;
                        }
                        break;

                    case ElementNames.KZFRMENG:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.AmountToBeEnteredByBidder = true;
                        }
                        break;

                    case ElementNames.MENGEMIN:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            hasMinAmount = true;
                        }
                        break;

                    case ElementNames.MENGE:
                        // Stored as-is and possibly null. A null value leaves Amount untouched
                        // after the loop rather than clearing it.
                        mengeValue = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EINHEIT:
                        // Unit and addendum tags are trimmed and only set from non-empty elements.
                        if (!currentLineDataElement.IsEmpty)
                            tempPosition.UnitTag = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.NACHTRKZ:
                        if (!currentLineDataElement.IsEmpty)
                            tempPosition.AddendumTag = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.TA:
                        if (!currentLineDataElement.IsEmpty)
                            tempPosition.HasBuyerText = true;
                        break;

                    case ElementNames.TB:
                        if (!currentLineDataElement.IsEmpty)
                            tempPosition.HasBidderText = true;
                        break;

                    case ElementNames.TEXTSYST:
                        // Unlike note texts and execution blocks, any content other than "1" or
                        // "2", including an empty element, sets FreeText here.
                        if (currentLineDataElement.Content == "1")
                        {
                            tempPosition.TextSystem = TextSystemType.StLB;
                        }
                        else if (currentLineDataElement.Content == "2")
                        {
                            tempPosition.TextSystem = TextSystemType.STLK;
                        }
                        else if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.TextSystem = TextSystemType.FreeText;
                        }
                        else
                        {
                            tempPosition.TextSystem = TextSystemType.FreeText;
                        }
                        break;

                    case ElementNames.STLNR:
                        // Stlnr takes raw content unconditionally, so blank padding from the
                        // record is kept.
                        tempPosition.Stlnr = currentLineDataElement.Content;
                        break;

                    case ElementNames.POSSTAT:
                        // Presence of any non-empty status marks the position obsolete. The flag
                        // is only ever set to true here, never cleared.
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.PositionObsolete = true;
                        }
                        break;

                    case ElementNames.KZBELO:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempPosition.LabourCostChangeTag = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            if (mengeValue != null)
            {
                if (hasMinAmount)
                {
                    // A filled MENGEMIN marks the quantity as negative, and multiplying by minusFactor
                    // (-1) flips the sign. For example, a MENGE of 12.5 with the marker becomes
                    // -12.5. If MENGE is absent, the marker has no effect.
                    tempPosition.Amount = minusFactor * mengeValue;
                }
                else
                {
                    tempPosition.Amount = mengeValue;
                }
            }
        }

        /// <summary>
        /// Position price line (positons only, optionally no total price)
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempPosition"></param>
        internal static void ReadLineType_22(GAEB90_Line lineToRead, Position tempPosition)
        {
            int minusFactor = -1;
            // Reads the assumed-price record for a position. A first pass checks that the line's
            // OZ matches the position's item number, and the second pass collects values. Derived
            // prices and signs are then written after the loop.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_22)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_22,
                        lineToRead.LineType),
                    "LineType");
            }
            // The amounts start at zero rather than null. A value whose element is missing from
            // the line is written as 0, while a present element whose NumericalValue is null keeps
            // its target untouched. Example: a line carrying only VEP also sets AssumedTotalPrice
            // to 0.
            bool hasMinUnitPrice = false;
            decimal? unitPrice = 0m;
            decimal? priceImprovement = 0m;
            bool hasMinTotalPrice = false;
            decimal? totalPrice = 0m;
            bool hasMinFreeAmount = false;
            decimal? freeAmount = 0m;
            bool hasMinSurchargePercentage = false;
            decimal? surchargePercentage = 0m;
            bool hasMinTotalSurcharge = false;
            decimal? totalSurcharge = 0m;

            bool valuesBelongToCurrentPosition = true;
            // An OZ that differs from tempPosition.ItemNumber after TrimEnd makes the method
            // ignore the whole line. A line without any OZ element is applied to the current
            // position.
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.OZ)
                {
                    if (currentLineDataElement.Content.TrimEnd() != tempPosition.ItemNumber)
                    {
                        valuesBelongToCurrentPosition = false;
                    }
                }
            }

            if (valuesBelongToCurrentPosition)
            {
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.OZ:

                            break;

                        case ElementNames.VEPMIN:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinUnitPrice = true;
                            break;

                        case ElementNames.VEP:
                            unitPrice = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.VEPZPF:
                            priceImprovement = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.VGBMIN:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinTotalPrice = true;
                            break;

                        case ElementNames.VGB:
                            totalPrice = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.VFREMEMI:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinFreeAmount = true;
                            break;

                        case ElementNames.VFREIEME:
                            freeAmount = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.VZUSCHPM:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinSurchargePercentage = true;
                            break;

                        case ElementNames.VZUSCHP:
                            surchargePercentage = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.VZUSCHSM:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinTotalSurcharge = true;
                            break;

                        case ElementNames.VZUSCHSU:
                            totalSurcharge = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
                // The assumed unit price is the sum of VEP and VEPZPF when both are present,
                // otherwise whichever one is present. Example: 12.50 and 0.25 give 12.75, and with
                // VEPMIN set the result is -12.75.
                if ((unitPrice != null) || (priceImprovement != null))
                {
                    if (unitPrice != null && priceImprovement != null)
                    {
                        tempPosition.AssumedPrice = unitPrice + priceImprovement;
                    }
                    else if (unitPrice != null)
                    {
                        tempPosition.AssumedPrice = unitPrice;
                    }
                    else if (priceImprovement != null)
                    {
                        tempPosition.AssumedPrice = priceImprovement;
                    }
                    // The minus marker negates the combined price, not just VEP, and is applied
                    // after the sum is formed.
                    if (hasMinUnitPrice)
                    {
                        tempPosition.AssumedPrice = tempPosition.AssumedPrice * minusFactor;
                    }
                }
                // Total price, free amount, surcharge rate and total surcharge follow one rule: a
                // non-null value is written, and negated when its own minus marker was non-empty.
                if (totalPrice != null)
                {
                    if (hasMinTotalPrice)
                    {
                        tempPosition.AssumedTotalPrice = minusFactor * totalPrice;
                    }
                    else
                    {
                        tempPosition.AssumedTotalPrice = totalPrice;
                    }
                }
                if (freeAmount != null)
                {
                    if (hasMinFreeAmount)
                    {
                        tempPosition.AssumedAmount = minusFactor * freeAmount;
                    }
                    else
                    {
                        tempPosition.AssumedAmount = freeAmount;
                    }
                }
                if (surchargePercentage != null)
                {
                    if (hasMinSurchargePercentage)
                    {
                        tempPosition.AssumedAgioRate = minusFactor * surchargePercentage;
                    }
                    else
                    {
                        tempPosition.AssumedAgioRate = surchargePercentage;
                    }
                }
                if (totalSurcharge != null)
                {
                    if (hasMinTotalSurcharge)
                    {
                        tempPosition.AssumedTotalAgio = minusFactor * totalSurcharge;
                    }
                    else
                    {
                        tempPosition.AssumedTotalAgio = totalSurcharge;
                    }
                }
            }
        }

        /// <summary>
        /// Position offering line (positons only, optionally no total price)
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempPosition"></param>
        internal static void ReadLineType_23(GAEB90_Line lineToRead, Position tempPosition)
        {
            int minusFactor = -1;
            // Reads the offered-price record for a position. It mirrors the assumed-price reader,
            // but adopts the line's item number when the position has none, and it stores the
            // offered deduction factor directly.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_23)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_23,
                        lineToRead.LineType),
                    "LineType");
            }
            var valuesBelongToCurrentPosition = true;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.OZ)
                {
                    // A position without an item number takes OZ as read, untrimmed. Later lines
                    // are compared using TrimEnd against that stored value.
                    if (tempPosition.ItemNumber == null)
                    {
                        tempPosition.ItemNumber = currentLineDataElement.Content;
                    }
                    else
                    {
                        if (currentLineDataElement.Content.TrimEnd() != tempPosition.ItemNumber)
                        {
                            valuesBelongToCurrentPosition = false;
                        }
                    }
                }
            }

            if (valuesBelongToCurrentPosition)
            {
                var hasMinUnitPrice = false;
                // As in ReadLineType_22, missing elements count as zero. Here EP and EPZPF turn an
                // empty element into null, so an empty field drops out of the sum. Example: EP
                // 8.00 with an empty EPZPF gives 8.00, not 8.00 plus zero from a parsed blank.
                decimal? unitPrice = 0m;
                decimal? priceImprovement = 0m;
                var hasMinTotalPrice = false;
                decimal? totalPrice = 0m;
                var hasMinFreeAmount = false;
                decimal? freeAmount = 0m;
                var hasMinAgioPercentage = false;
                decimal? assuAgioPerc = 0m;
                var hasMinTotalAgio = false;
                decimal? totalAgio = 0m;

                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.OZ:
                            break;

                        case ElementNames.FILLER:
                            break;

                        case ElementNames.EPMIN:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinUnitPrice = true;
                            break;

                        case ElementNames.EP:
                            unitPrice = currentLineDataElement.IsEmpty ? null : currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.EPZPF:
                            priceImprovement = currentLineDataElement.IsEmpty ? null : currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.GBMIN:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinTotalPrice = true;
                            break;

                        case ElementNames.GB:
                            totalPrice = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.FREMEMIN:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinFreeAmount = true;
                            break;

                        case ElementNames.FREIEMEN:
                            freeAmount = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFABFAK:
                            // Written during the loop rather than after it, because this factor
                            // carries no minus marker of its own.
                            if (!currentLineDataElement.IsEmpty)
                                tempPosition.OfferedDeductionFactor = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.ZUSCHPRM:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinAgioPercentage = true;
                            break;

                        case ElementNames.ZUSCHPR:
                            assuAgioPerc = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.ZUSCHSUM:
                            if (!currentLineDataElement.IsEmpty)
                                hasMinTotalAgio = true;
                            break;

                        case ElementNames.ZUSCHSU:
                            totalAgio = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
                // Sum rule: both present gives EP plus EPZPF, one present gives that one, and both
                // null leaves OfferedPrice untouched. Example: EP 8.00 plus EPZPF 0.40 with EPMIN
                // set gives -8.40.
                if ((unitPrice != null) || (priceImprovement != null))
                {
                    if (unitPrice != null && priceImprovement != null)
                    {
                        tempPosition.OfferedPrice = unitPrice + priceImprovement;
                    }
                    else if (unitPrice != null)
                    {
                        tempPosition.OfferedPrice = unitPrice;
                    }
                    else if (priceImprovement != null)
                    {
                        tempPosition.OfferedPrice = priceImprovement;
                    }
                    if (hasMinUnitPrice)
                    {
                        // The compound multiply works on the nullable property, so a null
                        // OfferedPrice stays null.
                        tempPosition.OfferedPrice *= minusFactor;
                    }
                }
                // The remaining offered values follow the same pattern: written when non-null, and
                // negated when their own minus marker was non-empty.
                if (totalPrice != null)
                {
                    if (hasMinTotalPrice)
                    {
                        tempPosition.OfferedTotalPrice = minusFactor * totalPrice;
                    }
                    else
                    {
                        tempPosition.OfferedTotalPrice = totalPrice;
                    }
                }
                if (freeAmount != null)
                {
                    if (hasMinFreeAmount)
                    {
                        tempPosition.OfferedAmount = minusFactor * freeAmount;
                    }
                    else
                    {
                        tempPosition.OfferedAmount = freeAmount;
                    }
                }
                if (assuAgioPerc != null)
                {
                    if (hasMinAgioPercentage)
                    {
                        tempPosition.OfferedAgioRate = minusFactor * assuAgioPerc;
                    }
                    else
                    {
                        tempPosition.OfferedAgioRate = assuAgioPerc;
                    }
                }
                if (totalAgio != null)
                {
                    if (hasMinTotalAgio)
                    {
                        tempPosition.OfferedTotalAgio = minusFactor * totalAgio;
                    }
                    else
                    {
                        tempPosition.OfferedTotalAgio = totalAgio;
                    }
                }
            }
        }

        /// <summary>
        /// Position sub-description line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempSubDescription"></param>
        internal static void ReadLineType_24(GAEB90_Line lineToRead, SubDescription tempSubDescription)
        {
            var minusFactor = -1;
            // Reads a sub-description record: order key, quantity, unit, text flags and text
            // system. The quantity sign is applied after the loop so that the marker and the
            // quantity may appear in either order.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_24)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_24,
                        lineToRead.LineType),
                    "LineType");
            }
            var hasMinAmount = false;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    // This element is matched by the literal name "UB" instead of a constant from
                    // the names class.
                    case "UB":
                        tempSubDescription.Order = currentLineDataElement.Content;
                        break;

                    case ElementNames.MENGEMIN:
                        if (!currentLineDataElement.IsEmpty)
                            hasMinAmount = true;
                        break;

                    case ElementNames.UBMENGE:
                        // An empty quantity element does not overwrite Amount. If no quantity is
                        // ever set, the negation below leaves null as null.
                        if (!currentLineDataElement.IsEmpty)
                            tempSubDescription.Amount = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EINHEIT:
                        // EINHEIT is assigned even when empty, so the unit becomes an empty string
                        // after Trim.
                        tempSubDescription.UnitTag = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.TA:
                        if (!currentLineDataElement.IsEmpty)
                            tempSubDescription.HasBuyerText = true;
                        break;

                    case ElementNames.TB:
                        if (!currentLineDataElement.IsEmpty)
                            tempSubDescription.HasBidderText = true;
                        break;

                    // As for positions, anything other than "1" or "2", including empty content,
                    // results in FreeText.
                    case ElementNames.TEXTSYST:
                        if (currentLineDataElement.Content == "1")
                        {
                            tempSubDescription.TextSystem = TextSystemType.StLB;
                        }
                        else if (currentLineDataElement.Content == "2")
                        {
                            tempSubDescription.TextSystem = TextSystemType.STLK;
                        }
                        else if (!currentLineDataElement.IsEmpty)
                        {
                            tempSubDescription.TextSystem = TextSystemType.FreeText;
                        }
                        else
                        {
                            tempSubDescription.TextSystem = TextSystemType.FreeText;
                        }
                        break;

                    case ElementNames.STLNR:
                        tempSubDescription.Stlnr = currentLineDataElement.Content;
                        break;

                    case ElementNames.KZFRMENG:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            tempSubDescription.AmountToBeEnteredByBidder = true;
                        }
                        break;

                    default:
                        break;
                }
            }
            // Negates the stored amount. Example: UBMENGE 3.5 with MENGEMIN set gives -3.5. An
            // Amount from an earlier line is also negated when this line sets only the marker.
            if (hasMinAmount)
            {
                tempSubDescription.Amount = tempSubDescription.Amount * minusFactor;
            }
        }

        /// <summary>
        /// Short text line (buyer)
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempShortTexts"></param>
        internal static void ReadLineType_25(GAEB90_Line lineToRead, List<ShortText> tempShortTexts)
        {
            // Reads a short-text line into a list, grouping consecutive lines by KNR. It continues
            // the last entry when the identifiers match and starts a new entry otherwise.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_25)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_25,
                        lineToRead.LineType),
                    "LineType");
            }
            string identifier = "";
            var valuesBelongToCurrentShortText = false;
            // The last KNR on the line wins. A line without KNR is ignored, since
            // valuesBelongToCurrentShortText stays false.
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.KNR)
                {
                    identifier = currentLineDataElement.Content;
                    valuesBelongToCurrentShortText = true;
                }
            }
            if (valuesBelongToCurrentShortText)
            {
                // Only the last list entry is considered. A KNR equal to an older, non-final entry
                // therefore starts a fresh entry instead of resuming the old one. Identifiers are
                // compared as raw, untrimmed content.
                var tempShortText = tempShortTexts.LastOrDefault();
                if (tempShortText == null || tempShortText.Identifier != identifier)
                {
                    tempShortText = new GAEB.ShortText
                    {
                        Identifier = identifier
                    };
                    tempShortTexts.Add(tempShortText);
                }
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.KNR:
                            break;

                        case ElementNames.KURZTEXT:
                            // Each KURZTEXT becomes one line with trailing padding removed, and
                            // lines are joined with Environment.NewLine. Example: "Wall  " then
                            // "plaster" gives "Wall", a newline, then "plaster".
                            if (string.IsNullOrEmpty(tempShortText.Text))
                            {
                                tempShortText.Text = currentLineDataElement.Content.TrimEnd();
                            }
                            else
                            {
                                tempShortText.Text += Environment.NewLine +
                                    currentLineDataElement.Content.TrimEnd();
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Short texts
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempShortText"></param>
        internal static void ReadLineType_25(GAEB90_Line lineToRead, ShortText tempShortText)
        {
            // The single-object overload appends to one ShortText. It adopts the identifier only
            // while none is set and does not compare later KNR values, so lines with another KNR
            // still append to this text.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_25)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_25,
                        lineToRead.LineType),
                    "LineType");
            }
            string identifier = "";
            var valuesBelongToCurrentShortText = false;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.KNR)
                {
                    identifier = currentLineDataElement.Content;
                    valuesBelongToCurrentShortText = true;
                }
            }
            if (valuesBelongToCurrentShortText)
            {
                if (tempShortText.Identifier == null)
                {
                    tempShortText.Identifier = identifier;
                }

                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.KNR:
                            break;

                        case ElementNames.KURZTEXT:
                            if (string.IsNullOrEmpty(tempShortText.Text))
                            {
                                tempShortText.Text = currentLineDataElement.Content.TrimEnd();
                            }
                            else
                            {
                                tempShortText.Text += Environment.NewLine +
                                    currentLineDataElement.Content.TrimEnd();
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Longtext line(s)
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempLongTextList"></param>
        /// <param name="tempLongTextsStringBuilders"></param>
        internal static void ReadLineType_26(GAEB90_Line lineToRead, List<LongText> tempLongTextList, List<StringBuilder> tempLongTextsStringBuilders)
        {
            // Reads long-text lines into two parallel lists. Index i of the builder list collects
            // the text of LongText i, so both lists must grow together. A changed KNR closes the
            // current entry and opens the next pair.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_26)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_26,
                        lineToRead.LineType),
                    "LineType");
            }

            // Guarantees that index Count-1 is valid in both lists before any element below writes
            // to the last entry.
            if (tempLongTextList.Count == 0)
            {
                tempLongTextList.Add(new GAEB.LongText());
                tempLongTextsStringBuilders.Add(new StringBuilder());
            }

            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.KNR:
                        // The first KNR names the open entry, and a different KNR appends a new
                        // pair. Example: three lines with KNR "01", "01", "02" produce two
                        // entries, with the first two lines in one builder.
                        if (tempLongTextList[tempLongTextList.Count - 1].Identifier == null)
                        {
                            //First line of a longtext
                            tempLongTextList[tempLongTextList.Count - 1].Identifier = currentLineDataElement.Content;
                        }
                        else
                        {
                            //If the note text number has changed, the longtext of this position is finished -> new Notetext
                            if (tempLongTextList[tempLongTextList.Count - 1].Identifier != currentLineDataElement.Content)
                            {
                                tempLongTextList.Add(new GAEB.LongText());
                                tempLongTextsStringBuilders.Add(new StringBuilder());

                                tempLongTextList[tempLongTextList.Count - 1].Identifier = currentLineDataElement.Content;
                            }
                        }
                        break;

                    case ElementNames.TEKZ:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            // A and B set the addition type only while it is unset, so the first
                            // marked line of an entry decides.
                            if (currentLineDataElement.Content == "A")
                            {
                                if (tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType == null)
                                {
                                    tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType = GAEB.LongTextAdditionTypes.ByBuyer;
                                }
                            }
                            else if (currentLineDataElement.Content == "B")
                            {
                                if (tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType == null)
                                {
                                    tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType = GAEB.LongTextAdditionTypes.ByBidder;
                                }
                            }
                            else
                            {
                                // Other non-empty markers set None when the type is unset. A type
                                // of None stays None, and ByBuyer or ByBidder is kept.
                                if (tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType == null //in case of a longtext line
                                    || tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType == GAEB.LongTextAdditionTypes.None)//in case of a 5.2 routine
                                {
                                    tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType = GAEB.LongTextAdditionTypes.None;
                                }
                            }
                        }
                        else
                        {
                            // An empty marker only fills in None when no type was set. An existing
                            // type is never changed.
                            if (tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType == null)
                            {
                                tempLongTextList[tempLongTextList.Count - 1].LongTextAdditionType = GAEB.LongTextAdditionTypes.None;
                            }
                        }
                        break;

                    case ElementNames.LANGTEXT:
                        // Text always goes to the last builder. KNR must therefore come before
                        // LANGTEXT in the element list for the text to land in a newly opened
                        // entry. Each element adds one line with trailing padding removed.
                        tempLongTextsStringBuilders[tempLongTextsStringBuilders.Count - 1].AppendLine(currentLineDataElement.Content.TrimEnd());
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Quantity assignment
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempQuantityAssignment"></param>
        internal static void ReadLineType_27(GAEB90_Line lineToRead, QuantityAssignment tempQuantityAssignment)
        {
            var minusFactor = -1;
            // Reads a quantity-assignment record: cost id, site label and number, partial
            // quantity, date and service type. Text fields keep raw content, and the sign is
            // applied after the loop.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_27)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_27,
                        lineToRead.LineType),
                    "LineType");
            }
            var hasMinAmount = false;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.KOSTENNR:
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.BurdenCenterBuyer = currentLineDataElement.Content;
                        break;

                    case ElementNames.LOKALIT:
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.IdSite = currentLineDataElement.Content;
                        break;

                    case ElementNames.MENGEMIN:
                        if (!currentLineDataElement.IsEmpty)
                            hasMinAmount = true;
                        break;

                    case ElementNames.TEILMENG:
                        // An empty TEILMENG leaves Amount as it was. A null Amount stays null when
                        // negated below.
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.Amount = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.LOKALNR:
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.OrderOfSite = currentLineDataElement.Content;
                        break;

                    case ElementNames.DATUM:
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.Date = currentLineDataElement.Content.FromGaeb90Date();
                        break;

                    case ElementNames.LBKE:
                        if (!currentLineDataElement.IsEmpty)
                            tempQuantityAssignment.ServiceType = currentLineDataElement.Content;
                        break;

                    default:
                        break;
                }
            }
            // Example: TEILMENG 20 with MENGEMIN set gives -20. As in the sub-description reader,
            // a marker alone negates an earlier Amount.
            if (hasMinAmount)
            {
                tempQuantityAssignment.Amount = tempQuantityAssignment.Amount * minusFactor;
            }
        }

        /// <summary>
        /// Position reference line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempPosition"></param>
        internal static void ReadLineType_28(GAEB90_Line lineToRead, Position tempPosition)
        {
            // Reads the reference record for a position. KURZAN is kept raw, while the base item
            // number and execution-description id are trimmed on both sides. All three are
            // assigned even when empty.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_28)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_28,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.KURZAN:
                        tempPosition.RepeatTextDescription = currentLineDataElement.Content;
                        break;

                    case ElementNames.OZ:
                        tempPosition.RepeatBaseItemNumber = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.AUSNR:
                        tempPosition.RepeatRefExecDescr = currentLineDataElement.Content.Trim();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sub position reference line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempSubDescription"></param>
        /// <param name="rootPosition"></param>
        internal static void ReadLineType_28(GAEB90_Line lineToRead, SubDescription tempSubDescription, Position rootPosition)
        {
            // The sub-description overload reads the same record. It skips OZ, so only the text
            // description and the execution-description reference are stored.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_28)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_28,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.KURZAN:
                        tempSubDescription.RepeatTextDescription = currentLineDataElement.Content;
                        break;

                    case ElementNames.OZ:
                        break;

                    case ElementNames.AUSNR:
                        tempSubDescription.RepeatRefExecDescr = currentLineDataElement.Content.Trim();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Additionals information line for price components in price calc. Position
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempPosition"></param>
        internal static void ReadLineType_30(GAEB90_Line lineToRead, Position tempPosition)
        {
            // Reads price component values for a position. Each NumericalValue is stored directly,
            // so a component whose value is null clears any earlier value.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_30)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_30,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.ZEITANS:
                        tempPosition.PriceComponentLabourTime = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EPANTEL1:
                        tempPosition.PriceComponent1 = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EPANTEL2:
                        tempPosition.PriceComponent2 = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EPANTEL3:
                        tempPosition.PriceComponent3 = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.EPANTEL4:
                        tempPosition.PriceComponent4 = currentLineDataElement.NumericalValue;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Service spec group sum line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempServSpecGroup"></param>
        internal static void ReadLineType_31(GAEB90_Line lineToRead, ServiceSpecGroup tempServSpecGroup)
        {
            if (lineToRead.LineType != LineTypeDefinitions.LineType_31)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_31,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.OZ:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Service spec group sum calculation line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempServSpecGroup"></param>
        internal static void ReadLineType_32(GAEB90_Line lineToRead, ServiceSpecGroup tempServSpecGroup)
        {
            int minusFactor = -1;
            // Reads the group sum record. A first pass adopts or compares the item number, and a
            // second pass stores sums, the factor and the deduction. Signs are flipped after the
            // loop.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_32)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_32,
                        lineToRead.LineType),
                    "LineType");
            }
            bool valuesBelongToCurrentServSpecGroup = true;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.OZ)
                {
                    // A group without an item number adopts this OZ, trimmed at the end. A
                    // different OZ makes the whole line be ignored.
                    if (tempServSpecGroup.ItemNumber == null)
                    {
                        tempServSpecGroup.ItemNumber = currentLineDataElement.Content.TrimEnd();
                    }
                    else
                    {
                        if (currentLineDataElement.Content.TrimEnd() != tempServSpecGroup.ItemNumber)
                        {
                            valuesBelongToCurrentServSpecGroup = false;
                        }
                    }
                }
            }

            if (valuesBelongToCurrentServSpecGroup)
            {
                bool sumMin = false;
                bool deducMin = false;
                bool flatSumMin = false;

                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.OZ:

                            break;

                        case ElementNames.SUMMIN:
                            if (!currentLineDataElement.IsEmpty)
                                sumMin = true;
                            break;

                        case ElementNames.SUMME:
                            // Each sum is written only from a non-empty element, so a blank field
                            // keeps a value an earlier line stored.
                            if (!currentLineDataElement.IsEmpty)
                                tempServSpecGroup.TotalNetSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFABFAK:
                            if (!currentLineDataElement.IsEmpty)
                                tempServSpecGroup.DeductionFactor = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFABDMM:
                            if (!currentLineDataElement.IsEmpty)
                                deducMin = true;
                            break;

                        case ElementNames.AUFABDM:
                            if (!currentLineDataElement.IsEmpty)
                                tempServSpecGroup.DeductionSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.PAUSCHMI:
                            if (!currentLineDataElement.IsEmpty)
                                flatSumMin = true;
                            break;

                        case ElementNames.PAUSCH:
                            if (!currentLineDataElement.IsEmpty)
                                tempServSpecGroup.NetFlatSum = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
                // Negation applies only to non-null, nonzero values. Example: SUMME 1500 with
                // SUMMIN set gives -1500, while a zero sum stays 0.
                if (sumMin)
                {
                    if (tempServSpecGroup.TotalNetSum != null)
                    {
                        if (tempServSpecGroup.TotalNetSum != 0)
                        {
                            tempServSpecGroup.TotalNetSum = tempServSpecGroup.TotalNetSum * minusFactor;
                        }
                    }
                }
                if (deducMin)
                {
                    if (tempServSpecGroup.DeductionSum != null)
                    {
                        if (tempServSpecGroup.DeductionSum != 0)
                        {
                            tempServSpecGroup.DeductionSum = tempServSpecGroup.DeductionSum * minusFactor;
                        }
                    }
                }
                if (flatSumMin)
                {
                    if (tempServSpecGroup.NetFlatSum != null)
                    {
                        if (tempServSpecGroup.NetFlatSum != 0)
                        {
                            tempServSpecGroup.NetFlatSum = tempServSpecGroup.NetFlatSum * minusFactor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sum calculation line for <see cref="Batch"/>
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempBatch"></param>
        internal static void ReadLineType_33(GAEB90_Line lineToRead, Batch tempBatch)
        {
            int minusFactor = -1;
            // Reads the batch sum record. It is applied only when LOSNR, trimmed, equals the Id
            // that ReadLineType_10 stored. A line without LOSNR is applied to the current batch.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_33)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_33,
                        lineToRead.LineType),
                    "LineType");
            }
            bool deductionMin = false;
            bool flatSumMin = false;
            bool lineContainsRelevantValues = true;
            foreach (GAEB90LineDataElement currentLinedataElement in lineToRead.ContentOfLine)
            {
                if (currentLinedataElement.Name == ElementNames.LOSNR)
                {
                    if (tempBatch.Id != currentLinedataElement.Content.Trim())
                    {
                        lineContainsRelevantValues = false;
                    }
                }
            }
            if (lineContainsRelevantValues)
            {
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.LOSNR:
                            break;

                        case ElementNames.FILLER:
                            break;

                        case ElementNames.LOSUMME:
                            // Unlike the other sum readers, every value here is assigned without
                            // an empty check. A present element can therefore set a property to
                            // NumericalValue's null result.
                            tempBatch.TotalNetSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFABFAK:
                            tempBatch.DeductionFactor = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.UST:
                            tempBatch.Tax = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.ANGLOS:
                            tempBatch.TotalSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFABDMM:
                            if (!currentLineDataElement.IsEmpty)
                                deductionMin = true;
                            break;

                        case ElementNames.AUFABDM:
                            tempBatch.DeductionSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.PAUSCHMI:
                            if (!currentLineDataElement.IsEmpty)
                                flatSumMin = true;
                            break;

                        case ElementNames.PAUSCH:
                            tempBatch.NetFlatSum = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.SKONTO:
                            tempBatch.TradeDiscount = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.ZAFRIST:
                            tempBatch.TradeDiscountDeadline = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
                // Deduction and flat sums are negated when non-null, without the zero check used
                // in the group and file readers.
                if (deductionMin)
                {
                    if (tempBatch.DeductionSum != null)
                    {
                        tempBatch.DeductionSum = tempBatch.DeductionSum * minusFactor;
                    }
                }
                if (flatSumMin)
                {
                    if (tempBatch.NetFlatSum != null)
                    {
                        tempBatch.NetFlatSum = tempBatch.NetFlatSum * minusFactor;
                    }
                }
            }
        }

        /// <summary>
        /// Sum calculation line for <see cref="BatchGroup"/>
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempBatchGroup"></param>
        internal static void ReadLineType_34(GAEB90_Line lineToRead, BatchGroup tempBatchGroup)
        {
            int minusFactor = -1;
            // Reads the batch group sum record. It stores the group Id from LOSGRNR, which
            // ReadLineType_35 later matches, along with the sums. Only non-empty elements are
            // written.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_34)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_34,
                        lineToRead.LineType),
                    "LineType");
            }
            bool deductionMin = false;
            bool flatSumMin = false;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.LOSGRNR:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.Id = currentLineDataElement.Content.Trim();
                        break;

                    case ElementNames.LOSGRSUM:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.TotalNetSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.AUFABFAK:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.DeductionFactor = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.UST:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.Tax = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.ANGGRLOS:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.TotalSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.AUFABDMM:
                        if (!currentLineDataElement.IsEmpty)
                            deductionMin = true;
                        break;

                    case ElementNames.AUFABDM:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.DeductionSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.PAUSCHMI:
                        if (!currentLineDataElement.IsEmpty)
                            flatSumMin = true;
                        break;

                    case ElementNames.PAUSCH:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.NetFlatSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.SKONTO:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.TradeDiscount = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.ZAFRIST:
                        if (!currentLineDataElement.IsEmpty)
                            tempBatchGroup.TradeDiscountDeadline = currentLineDataElement.NumericalValue;
                        break;

                    default:
                        break;
                }
            }
            // As for groups, negation skips null and zero. Example: AUFABDM 250 with AUFABDMM set
            // gives -250.
            if (deductionMin)
            {
                if (tempBatchGroup.DeductionSum != null)
                {
                    if (tempBatchGroup.DeductionSum != 0)
                    {
                        tempBatchGroup.DeductionSum = tempBatchGroup.DeductionSum * minusFactor;
                    }
                }
            }
            if (flatSumMin)
            {
                if (tempBatchGroup.NetFlatSum != null)
                {
                    if (tempBatchGroup.NetFlatSum != 0)
                    {
                        tempBatchGroup.NetFlatSum = tempBatchGroup.NetFlatSum * minusFactor;
                    }
                }
            }
        }

        /// <summary>
        /// Add-on line for <see cref="BatchGroup"/>. Contains Ids of batches that belong to the current batch group.
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempBatchGroup"></param>
        internal static void ReadLineType_35(GAEB90_Line lineToRead, BatchGroup tempBatchGroup)
        {
            // Reads the list of batches in a batch group. The line is applied only when its
            // LOSGRNR, trimmed, equals the group Id set by ReadLineType_34, or when no LOSGRNR is
            // present.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_35)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_35,
                        lineToRead.LineType),
                    "LineType");
            }
            var lineContainsRelevantValues = true;
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                if (currentLineDataElement.Name == ElementNames.LOSGRNR)
                {
                    if (tempBatchGroup.Id != currentLineDataElement.Content.Trim())
                    {
                        lineContainsRelevantValues = false;
                    }
                }
            }
            if (lineContainsRelevantValues)
            {
                // The list is created lazily and then only appended to, so the ids from several
                // lines of one group add up.
                if (tempBatchGroup.BatchIDs == null)
                {
                    tempBatchGroup.BatchIDs = new List<string>();
                }
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.LOSGRNR:
                            break;

                        case ElementNames.LOSNR:
                            // Each non-empty LOSNR adds one trimmed id, and duplicates are kept.
                            // Example: "A1", empty, "A2" adds two ids.
                            if (!currentLineDataElement.IsEmpty)
                                tempBatchGroup.BatchIDs.Add(currentLineDataElement.Content.Trim());
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Execution description line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempExecDesc"></param>
        internal static void ReadLineType_41(GAEB90_Line lineToRead, ExecutionDescription tempExecDesc)
        {
            // Reads an execution-description header. The id and label keep their raw content and
            // are assigned even when empty.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_41)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_41,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.AUSNR:
                        tempExecDesc.IDofExecDescription = currentLineDataElement.Content;
                        break;

                    case ElementNames.AUSBEZ:
                        tempExecDesc.Label = currentLineDataElement.Content;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Execution description block line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempExecBlock"></param>
        internal static void ReadLineType_42(GAEB90_Line lineToRead, ExecDescriptionBlock tempExecBlock)
        {
            // Reads an execution-description block header. The buyer and bidder text flags exclude
            // each other: the first one set wins, and a later marker for the other side is
            // ignored.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_42)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_42,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.TA:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            if (!tempExecBlock.IsBidderText)
                                tempExecBlock.IsBuyerText = true;
                        }
                        break;

                    case ElementNames.TB:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            if (!tempExecBlock.IsBuyerText)
                                tempExecBlock.IsBidderText = true;
                        }
                        break;

                    // "1" and "2" map to the catalogue systems and other non-empty content to
                    // FreeText. An empty element leaves TextSystemType unchanged.
                    case ElementNames.TEXTSYST:
                        if (currentLineDataElement.Content == "1")
                        {
                            tempExecBlock.TextSystemType = TextSystemType.StLB;
                        }
                        else if (currentLineDataElement.Content == "2")
                        {
                            tempExecBlock.TextSystemType = TextSystemType.STLK;
                        }
                        else if (!currentLineDataElement.IsEmpty)
                        {
                            tempExecBlock.TextSystemType = TextSystemType.FreeText;
                        }
                        break;

                    case ElementNames.STLNR:
                        // Stlnr is assigned unconditionally with raw content.
                        tempExecBlock.Stlnr = currentLineDataElement.Content;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Information for general/decisive wage change line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempLabourcostChangeInfo"></param>
        internal static void ReadLineType_45(GAEB90_Line lineToRead, GAEB.ProjectInfo.LabourCostChangeInformations tempLabourcostChangeInfo)
        {
            // Reads a scoped labour-cost change record. The scope is fixed once per info object:
            // if AffectingElement is already assigned, by this reader or by ReadLineType_47, the
            // whole line is skipped.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_45)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_45,
                        lineToRead.LineType),
                    "LineType");
            }
            if (tempLabourcostChangeInfo.AffectingElement == GAEB.ProjectInfo.AffectingElementEnum.NotAssigned)
            {
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.FILLER:
                            break;

                        case ElementNames.OZ:
                            // The first non-empty element among OZ, LOSNR and LOSGRNR, in element
                            // order, decides the scope, and later ones are ignored. OZ drops
                            // trailing padding, while the batch and batch group ids keep raw
                            // content.
                            if (!currentLineDataElement.IsEmpty)
                            {
                                if (tempLabourcostChangeInfo.AffectingElement == GAEB.ProjectInfo.AffectingElementEnum.NotAssigned)
                                {
                                    tempLabourcostChangeInfo.AffectingElement = GAEB.ProjectInfo.AffectingElementEnum.ServiceSpecificationGroup;
                                    tempLabourcostChangeInfo.ServSpecIdentifier = currentLineDataElement.Content.TrimEnd();
                                }
                            }
                            break;

                        case ElementNames.LOSNR:
                            if (!currentLineDataElement.IsEmpty)
                            {
                                if (tempLabourcostChangeInfo.AffectingElement == GAEB.ProjectInfo.AffectingElementEnum.NotAssigned)
                                {
                                    tempLabourcostChangeInfo.AffectingElement = GAEB.ProjectInfo.AffectingElementEnum.Batch;
                                    tempLabourcostChangeInfo.BatchIdentifier = currentLineDataElement.Content;
                                }
                            }
                            break;

                        case ElementNames.LOSGRNR:
                            if (!currentLineDataElement.IsEmpty)
                            {
                                if (tempLabourcostChangeInfo.AffectingElement == GAEB.ProjectInfo.AffectingElementEnum.NotAssigned)
                                {
                                    tempLabourcostChangeInfo.AffectingElement = GAEB.ProjectInfo.AffectingElementEnum.BatchGroup;
                                    tempLabourcostChangeInfo.BatchGroupIdentifier = currentLineDataElement.Content;
                                }
                            }
                            break;

                        case ElementNames.FILOAEND:
                            // The three amounts are written from non-empty elements regardless of
                            // which scope was chosen.
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.AssumedCostChange = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AENDSATZ:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.CostChange = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFLOHN:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.SumCostChange = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Information for general/decisive wage labelling line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempLabourcostChangeInfo"></param>
        internal static void ReadLineType_46(GAEB90_Line lineToRead, GAEB.ProjectInfo.LabourCostChangeInformations tempLabourcostChangeInfo)
        {
            // Appends labour-cost label lines with CRLF. Empty elements are skipped, so blank
            // lines inside the label are dropped, unlike the project label reader.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_46)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_46,
                        lineToRead.LineType),
                    "LineType");
            }
            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.FILLER:
                        break;

                    case ElementNames.LAENTEXT:
                        if (!currentLineDataElement.IsEmpty)
                        {
                            if (string.IsNullOrEmpty(tempLabourcostChangeInfo.LabelOfDecisiveWages))
                            {
                                tempLabourcostChangeInfo.LabelOfDecisiveWages = currentLineDataElement.Content;
                            }
                            else
                            {
                                tempLabourcostChangeInfo.LabelOfDecisiveWages += "\r\n" + currentLineDataElement.Content;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Information for overall wage change line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="tempLabourcostChangeInfo"></param>
        internal static void ReadLineType_47(GAEB90_Line lineToRead, GAEB.ProjectInfo.LabourCostChangeInformations tempLabourcostChangeInfo)
        {
            // Reads the overall labour-cost change record. It sets the scope to All and reads five
            // amounts, but only while no scope is assigned. An info object already scoped by
            // ReadLineType_45 ignores this line.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_47)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_47,
                        lineToRead.LineType),
                    "LineType");
            }
            if (tempLabourcostChangeInfo.AffectingElement == GAEB.ProjectInfo.AffectingElementEnum.NotAssigned)
            {
                tempLabourcostChangeInfo.AffectingElement = GAEB.ProjectInfo.AffectingElementEnum.All;
                foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
                {
                    switch (currentLineDataElement.Name)
                    {
                        case ElementNames.FILLER:
                            break;

                        case ElementNames.FILOAEND:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.AssumedCostChange = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AENDSATZ:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.CostChange = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.AUFLOHN:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.SumCostChange = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.SEBETEIL:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.SelfPart = currentLineDataElement.NumericalValue;
                            break;

                        case ElementNames.ERSTLOHN:
                            if (!currentLineDataElement.IsEmpty)
                                tempLabourcostChangeInfo.RevenueSum = currentLineDataElement.NumericalValue;
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Finishing description line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="fileToReturn"></param>
        internal static void ReadLineType_99(GAEB90_Line lineToRead, GAEB_File_90 fileToReturn)
        {
            // minusFactor flips the deduction and flat sums that carry a minus marker in the closing line.
            int minusFactor = -1;
            // Reads the closing record into FinishingDescription: totals, factor, tax, trade
            // discount, deadline and position count. Only non-empty elements are written, and the
            // deduction and flat sums get their signs after the loop.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_99)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_99,
                        lineToRead.LineType),
                    "LineType");
            }
            bool deductionMin = false;
            bool flatSumMin = false;

            foreach (GAEB90LineDataElement currentLineDataElement in lineToRead.ContentOfLine)
            {
                switch (currentLineDataElement.Name)
                {
                    case ElementNames.LVSUMME:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.TotalNetSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.AUFABFAK:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.DeductionFactor = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.UST:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.Tax = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.ANGEBOTS:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.TotalSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.AUFABDMM:
                        if (!currentLineDataElement.IsEmpty)
                            deductionMin = true;
                        break;

                    case ElementNames.AUFABDM:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.DeductionSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.PAUSCHMI:
                        if (!currentLineDataElement.IsEmpty)
                            flatSumMin = true;
                        break;

                    case ElementNames.PAUSCH:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.NetFlatSum = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.SKONTO:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.TradeDiscount = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.ZAFRIST:
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.TradeDiscountDeadline = currentLineDataElement.NumericalValue;
                        break;

                    case ElementNames.ANZTEIL:
                        // The position count is stored as the element's numeric value, like the
                        // monetary fields.
                        if (!currentLineDataElement.IsEmpty)
                            fileToReturn.ProjectInformation.FinishingDescription.CountOfPositions = currentLineDataElement.NumericalValue;
                        break;

                    default:
                        break;
                }
            }
            // Negation skips null and zero values. Example: PAUSCH 100 with PAUSCHMI set gives
            // -100.
            if (deductionMin)
            {
                if (fileToReturn.ProjectInformation.FinishingDescription.DeductionSum != null)
                {
                    if (fileToReturn.ProjectInformation.FinishingDescription.DeductionSum != 0)
                    {
                        fileToReturn.ProjectInformation.FinishingDescription.DeductionSum = fileToReturn.ProjectInformation.FinishingDescription.DeductionSum * minusFactor;
                    }
                }
            }
            if (flatSumMin)
            {
                if (fileToReturn.ProjectInformation.FinishingDescription.NetFlatSum != null)
                {
                    if (fileToReturn.ProjectInformation.FinishingDescription.NetFlatSum != 0)
                    {
                        fileToReturn.ProjectInformation.FinishingDescription.NetFlatSum = fileToReturn.ProjectInformation.FinishingDescription.NetFlatSum * minusFactor;
                    }
                }
            }
        }

        /// <summary>
        /// Comment line line
        /// </summary>
        /// <param name="lineToRead"></param>
        /// <param name="stringBuilder"></param>
        internal static void ReadLineType_T1(GAEB90_Line lineToRead, StringBuilder stringBuilder)
        {
            // After the type guard, only the first TEXT element is appended as one line. When no
            // TEXT element exists, AppendLine receives null and adds only a line terminator.
            if (lineToRead.LineType != LineTypeDefinitions.LineType_T1)
            {
                throw new ArgumentException(string.Format(Resources.GAEB90Reader_InvalidLineType_Expected_Actual,
                        LineTypeDefinitions.LineType_T1,
                        lineToRead.LineType),
                    "LineType");
            }

            //Takes only the first text element of the line
            stringBuilder.AppendLine(lineToRead.ContentOfLine.FirstOrDefault(curr => curr.Name == ElementNames.TEXT)?.Content);
        }

        #endregion Member data
    }
}
