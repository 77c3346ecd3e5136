/*
 * Turns a GAEB_File_90 into fixed-format GAEB 90 record strings, then encodes them into a memory
 * stream using code page 850 and CR LF line ends. GetStream sets the record order, and every
 * record goes through AddLine, which numbers it by its position in one shared list, so records
 * must be appended in output order. WriteElement dispatches on the element's type. Batches and
 * groups put their children, written recursively through WriteElements, between an opening record
 * and a closing record. Positions write price, text, quantity and sub-description records after
 * their 21 record. Missing parts are replaced by empty objects or skipped, so a non-null file
 * always yields the 00, 01 and 99 records.
 */
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;
using Dravitia.GAEB.GAEB90.GAEB.PositionComponents;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo;
using Dravitia.GAEB.GAEB90.GAEB.ProjectInfo.Info;
using Dravitia.GAEB.GAEB90.Writer.WriterClasses.WriteElements;
using Dravitia.GAEB.Writer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Dravitia.GAEB.GAEB90.Writer
{
    /// <summary>
    /// Writes a <see cref="GAEB_File_90"/> as 80-character GAEB 90 records (code page 850): the
    /// project information, the contract rules, the elements with their texts, the batch groups,
    /// the labour cost changes and the closing record 99.
    /// </summary>
    public static class GAEB90_Writer
    {
        /// <summary>
        /// Gets a stream, positioned at its start, that holds the file as GAEB 90 records
        /// </summary>
        public static MemoryStream GetStream(GAEB_File_90 file, GaebSerializationOptions serializationOptions)
        {
            // Only a null file is rejected; every null part below is either replaced by an empty
            // default or skipped.
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            // Every record is first collected here as a string, and AddLine derives each record
            // number from this list's count, so the list is shared state for the whole write.
            var lines = new List<string>();
            // A missing project information becomes an empty object, so the 00, 01 and 99 records
            // are still written.
            var projectInformation = file.ProjectInformation ?? new ProjectInformations();
            // The order of these calls is the record order of the file: project information,
            // opening contract rule, elements, batch groups, closing contract rule, labour cost
            // changes (45 to 47), and finally 99.
            WriteProjectInformation(lines, projectInformation);
            WriteContractRule(lines, file.BeginningContractRule);
            // Top-level elements are written in list order, and batches and groups recurse into
            // their own children.
            foreach (var element in file.Elements ?? new List<GAEB90_File_Element>())
            {
                WriteElement(lines, element, serializationOptions);
            }
            foreach (var batchGroup in file.BatchGroups ?? new List<BatchGroup>())
            {
                WriteBatchGroup(lines, batchGroup);
            }
            WriteContractRule(lines, file.EndingContractRule);
            WriteLabourCostChanges(lines, projectInformation);
            WriteFinishingDescription(lines, projectInformation.FinishingDescription ?? new FinishingDescriptions());

            // .NET Core does not include code page 850 by default, and registering
            // CodePagesEncodingProvider first lets GetEncoding(850) find it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            var stream = new MemoryStream();
            // leaveOpen is true, so disposing the writer flushes its buffer without closing the
            // MemoryStream that is returned.
            using (var writer = new StreamWriter(stream, Encoding.GetEncoding(850), 4096, true))
            {
                // Records end with CR LF whatever the platform's default newline is.
                writer.NewLine = "\r\n";
                foreach (var line in lines)
                {
                    writer.WriteLine(line);
                }
            }
            // Rewinding after the write lets the caller read from the first record.
            stream.Position = 0;
            return stream;
        }

        private static void AddLine(List<string> lines, string lineType, object[] content, GaebSerializationOptions serializationOptions = null)
        {
            // The record number is lines.Count + 1, taken before the add, so records are numbered
            // 1, 2, 3 in the order they are appended. The content slots are positional: a null
            // keeps a column empty, and some values are passed into two consecutive slots.
            lines.Add(Write_UtilityClass.ReturnAsciigaeb90Line(lineType, content, lines.Count + 1, serializationOptions));
        }

        private static void WriteProjectInformation(List<string> lines, ProjectInformations projectInformation)
        {
            // A missing Informations object is replaced by an empty one, so the 00 and 01 records
            // can still be filled.
            var information = projectInformation.Information ?? new Informations();
            // When GaebVersionYear is null, "90" is written in its place.
            AddLine(lines, "00", new object[]
            {
                projectInformation.ExchangePhase, projectInformation.IsLongVersion, information.OpeningOfferIdBuyer,
                information.OpeningItidBuyer, information.OpeningBidderIdBuyer, information.OpeningOfferIdBidder,
                information.OpeningItidBidder, information.ItemNumberSchema, information.GaebVersionYear ?? "90",
                information.ContainsBatches
            });
            // The offer time slot is filled only when the offer date carries a time of day; for
            // example 14:30 passes the full DateTime, while midnight passes null and leaves the
            // slot empty.
            var offerTime = information.ServiceSpecOfferDate.TimeOfDay != TimeSpan.Zero ? (object)information.ServiceSpecOfferDate : null;
            AddLine(lines, "01", new object[]
            {
                information.ServiceSpecDescription, information.ServiceSpecDate, information.ServiceSpecOfferDate, offerTime,
                information.ServiceSpecDecisionDate, information.ContainsPrices, information.ContainsChangeOfLabourPrice
            });
            // The project label is split by SplitIntoLenght with length 60, and each piece becomes
            // its own 02 record; a null label writes none.
            if (information.LabelingProject != null)
            {
                foreach (var labelLine in Write_UtilityClass.SplitIntoLenght(information.LabelingProject, 60))
                {
                    AddLine(lines, "02", new object[] { labelLine });
                }
            }
            // Records 03 and 04 are written only for labels that are not null.
            if (information.LabelingBuyer != null)
            {
                AddLine(lines, "03", new object[] { information.LabelingBuyer });
            }
            if (information.LabelingBidder != null)
            {
                AddLine(lines, "04", new object[] { information.LabelingBidder });
            }
            // Empty defaults for the price information and its component array let the check below
            // and ElementAtOrDefault run without null checks.
            var priceInformation = information.PriceInformation ?? new PriceInfo();
            var priceComponents = priceInformation.PriceComponents ?? new string[0];
            // Record 06 is written only if there is at least one component name or a labour time
            // description.
            if (priceComponents.Length > 0 || priceInformation.DescriptionLabourTime != null)
            {
                // The first slot is the array length as a decimal, followed by the first four
                // names; with two names, the third and fourth name slots are null.
                AddLine(lines, "06", new object[]
                {
                    (decimal)priceComponents.Length, priceInformation.DescriptionLabourTime, priceComponents.ElementAtOrDefault(0),
                    priceComponents.ElementAtOrDefault(1), priceComponents.ElementAtOrDefault(2), priceComponents.ElementAtOrDefault(3)
                });
            }
            // Records 07 and 08 are dropped when Write_UtilityClass.IsCompleteNull judges all of
            // their slots empty.
            AddLineUnlessEmpty(lines, "07", new object[]
            {
                information.InfoCostIdBuyer, information.InfoLabelSite, information.InfoIdSite, information.InfoDate, information.ServiceType
            });
            AddLineUnlessEmpty(lines, "08", new object[] { priceInformation.CurrencyShort, priceInformation.CurrencyLong });
        }

        private static void AddLineUnlessEmpty(List<string> lines, string lineType, object[] content, GaebSerializationOptions serializationOptions = null)
        {
            if (!Write_UtilityClass.IsCompleteNull(content))
            {
                AddLine(lines, lineType, content, serializationOptions);
            }
        }

        private static void WriteContractRule(List<string> lines, ContractRule contractRule)
        {
            // A null rule writes nothing, not even the T0 and T9 frame.
            if (contractRule == null)
            {
                return;
            }
            // T0 and T9 carry no content and frame the T1 text lines; ListsByElement starts a new
            // element at T0.
            AddLine(lines, "T0", null);
            // The reader keeps the blanks that fill each record; they are not written back as text
            foreach (var textLine in Write_UtilityClass.SplitIntoLenght(contractRule.Text?.TrimEnd(), 72))
            {
                AddLine(lines, "T1", new object[] { textLine });
            }
            AddLine(lines, "T9", null);
        }

        private static void WriteElement(List<string> lines, GAEB90_File_Element element, GaebSerializationOptions serializationOptions)
        {
            // An element whose type matches none of these cases writes no records, since there is
            // no default branch.
            switch (element)
            {
                case Batch batch:
                    // A batch writes a 10 record, then its children, then a 33 record.
                    // ListsByElement counts 10 against 33 to keep everything in between in one
                    // element, so every 10 here is matched by its 33.
                    AddLine(lines, "10", new object[] { batch.Id, batch.Label });
                    WriteElements(lines, batch.Elements, serializationOptions);
                    // DeductionSum and NetFlatSum each fill two consecutive slots of the 33
                    // record.
                    AddLine(lines, "33", new object[]
                    {
                        batch.Id, batch.TotalNetSum, batch.DeductionFactor, batch.Tax, batch.TotalSum, batch.DeductionSum,
                        batch.DeductionSum, batch.NetFlatSum, batch.NetFlatSum, batch.TradeDiscount, batch.TradeDiscountDeadline
                    });
                    break;
                case ServiceSpecGroup group:
                    WriteServiceSpecGroup(lines, group, serializationOptions);
                    break;
                case NoteText noteText:
                    // A note text writes its 20 record and then its 26 long texts, with no short
                    // texts.
                    AddLine(lines, "20", new object[] { noteText.IsBuyerText, noteText.TextSystemType, noteText.Stlnr });
                    WriteLongTexts(lines, noteText.LongTexts);
                    break;
                case Position position:
                    WritePosition(lines, position, serializationOptions);
                    break;
                case ExecutionDescription executionDescription:
                    WriteExecutionDescription(lines, executionDescription);
                    break;
                case ContractRule contractRule:
                    WriteContractRule(lines, contractRule);
                    break;
                case BatchGroup batchGroup:
                    WriteBatchGroup(lines, batchGroup);
                    break;
            }
        }

        /// <summary>
        /// A null child list counts as empty; because WriteElement handles every element type, any
        /// element kind can sit inside a batch or a group.
        /// </summary>
        private static void WriteElements(List<string> lines, List<GAEB90_File_Element> elements, GaebSerializationOptions serializationOptions)
        {
            foreach (var element in elements ?? new List<GAEB90_File_Element>())
            {
                WriteElement(lines, element, serializationOptions);
            }
        }

        private static void WriteServiceSpecGroup(List<string> lines, ServiceSpecGroup group, GaebSerializationOptions serializationOptions)
        {
            // A group opens with 11, has a label split into 40-character 12 records, then its
            // children, and closes with a 31 record carrying the same item number.
            AddLine(lines, "11", new object[] { group.ItemNumber, group.Type, group.AlternativeDescriptorServSpecGroup, group.HierarchyLevelLabel });
            if (group.Label != null)
            {
                foreach (var labelLine in Write_UtilityClass.SplitIntoLenght(group.Label, 40))
                {
                    AddLine(lines, "12", new object[] { labelLine });
                }
            }
            WriteElements(lines, group.Elements, serializationOptions);
            // ListsByElement closes the group on this 31 and keeps a directly following 32 with
            // the same item number in the group's element.
            AddLine(lines, "31", new object[] { group.ItemNumber });
            // The 32 sum record is written only when at least one of the four sums is set;
            // otherwise the group ends with 31 alone.
            if (group.TotalNetSum != null || group.DeductionFactor != null || group.DeductionSum != null || group.NetFlatSum != null)
            {
                AddLine(lines, "32", new object[]
                {
                    group.ItemNumber, group.TotalNetSum, group.TotalNetSum, group.DeductionFactor, group.DeductionSum,
                    group.DeductionSum, group.NetFlatSum, group.NetFlatSum
                });
            }
        }

        private static void WritePosition(List<string> lines, Position position, GaebSerializationOptions serializationOptions)
        {
            // The 21 record comes first in every position, and Amount fills two consecutive slots.
            AddLine(lines, "21", new object[]
            {
                position.ItemNumber, position.PositionKind1, position.PositionKind2, position.PositionType,
                position.AlternativeDescriptorPosition, position.NeedsPriceComposition, position.AdditionType, position.RepeatEnum,
                position.AmountToBeEnteredByBidder, position.Amount, position.Amount, position.UnitTag, position.AddendumTag,
                position.HasBuyerText, position.HasBidderText, position.TextSystem, position.Stlnr, position.PositionObsolete,
                position.LabourCostChangeTag
            });
            // The 22 record for assumed prices is written only if any assumed value is set.
            if (position.AssumedPrice != null || position.AssumedTotalPrice != null || position.AssumedAmount != null
                || position.AssumedAgioRate != null || position.AssumedTotalAgio != null)
            {
                AddLine(lines, "22", new object[]
                {
                    position.ItemNumber, position.AssumedPrice, GetCentPart(position.AssumedPrice), GetTenthOfCent(position.AssumedPrice),
                    position.AssumedTotalPrice, position.AssumedTotalPrice, position.AssumedAmount, position.AssumedAmount,
                    position.AssumedAgioRate, position.AssumedAgioRate, position.AssumedTotalAgio, position.AssumedTotalAgio
                });
            }
            // ListsByElement keeps a 23 record in the current element when that element starts
            // with a 21 of the same item number, which is why ItemNumber fills the first slot.
            if (position.OfferedPrice != null || position.OfferedTotalPrice != null || position.OfferedAmount != null
                || position.OfferedDeductionFactor != null || position.OfferedAgioRate != null || position.OfferedTotalAgio != null)
            {
                AddLine(lines, "23", new object[]
                {
                    position.ItemNumber, position.OfferedPrice, GetCentPart(position.OfferedPrice), GetTenthOfCent(position.OfferedPrice),
                    position.OfferedTotalPrice, position.OfferedTotalPrice, position.OfferedAmount, position.OfferedAmount,
                    position.OfferedDeductionFactor, position.OfferedAgioRate, position.OfferedAgioRate, position.OfferedTotalAgio,
                    position.OfferedTotalAgio
                });
            }
            // After the prices come short texts, long texts, one 27 record per quantity
            // assignment, 28, 30 and finally the sub descriptions, each with its own text records.
            WriteShortTexts(lines, position.ShortTexts);
            WriteLongTexts(lines, position.LongTexts);
            foreach (var quantityAssignment in position.QuantityAssignments ?? new List<QuantityAssignment>())
            {
                AddLine(lines, "27", new object[]
                {
                    quantityAssignment.BurdenCenterBuyer, quantityAssignment.IdSite, quantityAssignment.Amount, quantityAssignment.Amount,
                    quantityAssignment.OrderOfSite, quantityAssignment.Date, quantityAssignment.ServiceType
                });
            }
            AddLineUnlessEmpty(lines, "28", new object[] { position.RepeatTextDescription, position.RepeatBaseItemNumber, position.RepeatRefExecDescr });
            // Record 30 is the only record here that receives the serialization options; they are
            // passed through WriteElement solely to reach this call.
            AddLineUnlessEmpty(lines, "30", new object[]
            {
                position.PriceComponentLabourTime, position.PriceComponent1, position.PriceComponent2, position.PriceComponent3,
                position.PriceComponent4
            }, serializationOptions);
            foreach (var subDescription in position.SubDescriptions ?? new List<SubDescription>())
            {
                // One 24 record is written per sub description, and its single short text is
                // wrapped in a one-item list so that WriteShortTexts can be reused.
                AddLine(lines, "24", new object[]
                {
                    subDescription.Order, subDescription.Amount, subDescription.Amount, subDescription.UnitTag, subDescription.HasBuyerText,
                    subDescription.HasBidderText, subDescription.TextSystem, subDescription.Stlnr, subDescription.AmountToBeEnteredByBidder
                });
                WriteShortTexts(lines, subDescription.ShortText == null ? null : new List<ShortText> { subDescription.ShortText });
                WriteLongTexts(lines, subDescription.LongTexts);
                // The null leaves the base item number column empty, because a sub description
                // supplies only the text description and the execution description reference.
                AddLineUnlessEmpty(lines, "28", new object[] { subDescription.RepeatTextDescription, null, subDescription.RepeatRefExecDescr });
            }
        }

        /// <summary>
        /// The unit price up to whole cents (EP, VEP); the tenth of a cent goes to EPZPF, VEPZPF
        /// </summary>
        private static decimal? GetCentPart(decimal? price)
        {
            if (price == null)
            {
                return null;
            }
            // The price is rounded to three decimals away from zero, then cut to whole cents. For
            // example, 12.3456 becomes 12.346, times 100 gives 1234.6, truncated to 1234, and
            // divided by 100 gives 12.34.
            return decimal.Truncate(Math.Round(price.Value, 3, MidpointRounding.AwayFromZero) * 100) / 100;
        }

        private static decimal? GetTenthOfCent(decimal? price)
        {
            // The result is null when ToLastSignificantDigit with 3 yields "0"; otherwise the
            // unchanged full price is returned, not just the digit.
            if (price == null || price.Value.ToLastSignificantDigit(3) == "0")
            {
                return null;
            }
            return price;
        }

        private static void WriteExecutionDescription(List<string> lines, ExecutionDescription executionDescription)
        {
            // Record 41 is the header, and each block then writes a 42 record followed by its
            // short text and long texts.
            AddLine(lines, "41", new object[] { executionDescription.IDofExecDescription, executionDescription.Label });
            foreach (var block in executionDescription.Blocks ?? new List<ExecDescriptionBlock>())
            {
                AddLine(lines, "42", new object[] { block.IsBuyerText, block.IsBidderText, block.TextSystemType, block.Stlnr });
                WriteShortTexts(lines, block.ShortText == null ? null : new List<ShortText> { block.ShortText });
                WriteLongTexts(lines, block.LongTexts);
            }
        }

        private static void WriteShortTexts(List<string> lines, List<ShortText> shortTexts)
        {
            foreach (var shortText in shortTexts ?? new List<ShortText>())
            {
                // Short texts are split into 70-character pieces, and each 25 record repeats the
                // text identifier.
                foreach (var textLine in Write_UtilityClass.SplitIntoLenght(shortText.Text, 70))
                {
                    AddLine(lines, "25", new object[] { textLine, shortText.Identifier });
                }
            }
        }

        private static void WriteLongTexts(List<string> lines, List<LongText> longTexts)
        {
            foreach (var longText in longTexts ?? new List<LongText>())
            {
                // Long texts are split into 55-character pieces, and each 26 record repeats the
                // identifier and the addition type.
                foreach (var textLine in Write_UtilityClass.SplitIntoLenght(longText.Text, 55))
                {
                    AddLine(lines, "26", new object[] { longText.Identifier, longText.LongTextAdditionType, textLine });
                }
            }
        }

        private static void WriteBatchGroup(List<string> lines, BatchGroup batchGroup)
        {
            // The 34 header carries the group's sums, with DeductionSum and NetFlatSum each in two
            // consecutive slots.
            AddLine(lines, "34", new object[]
            {
                batchGroup.Id, batchGroup.TotalNetSum, batchGroup.DeductionFactor, batchGroup.Tax, batchGroup.TotalSum,
                batchGroup.DeductionSum, batchGroup.DeductionSum, batchGroup.NetFlatSum, batchGroup.NetFlatSum, batchGroup.TradeDiscount,
                batchGroup.TradeDiscountDeadline
            });
            var batchIds = batchGroup.BatchIDs ?? new List<string>();
            // Batch numbers are written 35 per 35 record; for example, 80 numbers give starts 0,
            // 35 and 70, so three records hold 35, 35 and 10 numbers. An empty list writes no 35
            // record.
            for (var start = 0; start < batchIds.Count; start += 35)
            {
                // There are 36 slots: the group id, then up to 35 batch numbers, and any unfilled
                // slots stay null.
                var content = new object[36];
                content[0] = batchGroup.Id;
                for (var i = 0; i < 35 && start + i < batchIds.Count; i++)
                {
                    content[i + 1] = batchIds[start + i];
                }
                AddLine(lines, "35", content);
            }
        }

        private static void WriteLabourCostChanges(List<string> lines, ProjectInformations projectInformation)
        {
            // Each change writes a 45 record, directly followed by its 46 record when a wage label
            // is set; the single 47 record comes after all of them. ListsByElement skips 45 to 47
            // as project information.
            foreach (var change in projectInformation.LabourCostChangeInformation ?? new List<LabourCostChangeInformations>())
            {
                AddLine(lines, "45", new object[]
                {
                    change.ServSpecIdentifier, change.BatchIdentifier, change.BatchGroupIdentifier, change.AssumedCostChange,
                    change.CostChange, change.SumCostChange
                });
                if (change.LabelOfDecisiveWages != null)
                {
                    AddLine(lines, "46", new object[] { change.LabelOfDecisiveWages });
                }
            }
            var wholeChange = projectInformation.WholeServSpecLabourCostChangeInformation;
            if (wholeChange != null)
            {
                AddLine(lines, "47", new object[]
                {
                    wholeChange.AssumedCostChange, wholeChange.CostChange, wholeChange.SumCostChange, wholeChange.SelfPart,
                    wholeChange.RevenueSum
                });
            }
        }

        private static void WriteFinishingDescription(List<string> lines, FinishingDescriptions finishingDescription)
        {
            // The 99 record is always written, as the last record of the file.
            AddLine(lines, "99", new object[]
            {
                finishingDescription.TotalNetSum, finishingDescription.DeductionFactor, finishingDescription.Tax, finishingDescription.TotalSum,
                finishingDescription.DeductionSum, finishingDescription.DeductionSum, finishingDescription.NetFlatSum,
                finishingDescription.NetFlatSum, finishingDescription.TradeDiscount, finishingDescription.TradeDiscountDeadline,
                finishingDescription.CountOfPositions
            });
        }
    }
}
