/*
 * Turns an in-memory GAEB XML object of one of several schema versions into a UTF-8 XML stream.
 * GetStream first passes the file to SwitchGAEBInfo.SetInfo. GetXmlString then serializes the file
 * by its concrete schema type and hands the text to GAEBXmlTransformer; for the newer versions it
 * also passes a target namespace that GetCorrectNamespace picks from the file's content. The text
 * is parsed into an XDocument, optionally given a branding comment, handed to the caller's
 * callback, and saved into a MemoryStream. RestoreInfo is called on the same file only after the
 * bytes are written, so the order SetInfo, serialize, save, RestoreInfo must be kept.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using Dravitia.GAEB.GAEBXML.Schemas.V2_1;
using Dravitia.GAEB.GAEBXML.Schemas.V3_0;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.GAEB.GAEBXML.Writer.SwitchGAEBInfo;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Dravitia.GAEB.GAEBXML.Writer
{
    /// <summary>
    /// The main class of the GAEB converter,
    /// implements methods to write the GAEB
    /// objects as strings or to a stream.
    /// </summary>
    public static class GAEB_XML_Writer
    {
        /// <summary>
        /// Retrieves a stream with the GAEB-Data
        /// </summary>
        /// <param name="file">The file</param>
        /// <param name="brandingUrlForComment">The URL that&apos;ll be included in the comments</param>
        /// <param name="includeBrandingComment">Determines wether a comment containing branding information will be included</param>
        /// <param name="switchCreationDate">Determines wether the Creation-Date will be set to now; if set to false, the comment will be included, too</param>
        /// <param name="xmlExportCallback">An xml callback method to manipulate the output</param>
        /// <param name="customGaebProgName">The optional name of the GAEB program which will be placed in the comment</param>
        public static MemoryStream GetStream(GAEB_File_XML file, string brandingUrlForComment = "www.converter-branding.example", bool includeBrandingComment = true, bool switchCreationDate = true, Action<XDocument> xmlExportCallback = null, string customGaebProgName = null)
        {
            // A null file is rejected up front, before the switcher receives it or any
            // serialization starts.
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            // A fresh switcher is created per call, so no state is shared between calls.
            var switcher = new SwitchGAEBInfo.SwitchGAEBInfo();
            // SetInfo receives the caller's object before serialization, so any change it makes is
            // present in the XML text produced on the next line.
            switcher.SetInfo(file, brandingUrlForComment, switchCreationDate, customGaebProgName);
            // For a file type it has no case for, GetXmlString returns an empty string.
            // XDocument.Parse throws an XmlException on that, so unsupported types fail here
            // rather than yielding an empty stream.
            var doc = XDocument.Parse(GetXmlString(file));

            // When this flag is false, no comment is added, whatever brandingUrlForComment holds;
            // the URL still reaches SetInfo above.
            if (includeBrandingComment)
            {
                // AddFirst puts the comment at document level ahead of the root element, so it
                // appears above the GAEB content in the saved output. The text comes from the
                // shared GAEBWriter helper, using the same URL that SetInfo received.
                doc.AddFirst(new XComment(Dravitia.GAEB.Writer.GAEBWriter.GetBrandingCommentText(brandingUrlForComment)));
            }

            // The callback runs after the branding comment is added and before saving, so it sees
            // that comment and can change or remove it along with any element. A null callback is
            // simply skipped.
            xmlExportCallback?.Invoke(doc);

            // The stream is created here and returned, so the caller owns it and is responsible
            // for disposing it.
            var stream = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark, and 2048 is the writer's buffer size.
            // The final true leaves the MemoryStream open when the writer is disposed; without it,
            // disposing the writer would close the stream that is about to be returned.
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 2048, true))
            {
                // Disposing the writer at the end of this block flushes its buffer into the
                // stream, so the bytes are complete only once the using block has ended.
                doc.Save(writer);
            }

            // Saving leaves the position at the end of the data; rewinding to 0 lets the caller
            // read the document from its start without seeking first.
            stream.Position = 0;

            // This runs only when everything above succeeded, and it receives the same
            // switchCreationDate flag that SetInfo got. For a 3.3 2019 file, the object at this
            // point also holds any VersDate or Version default that GetXmlString assigned.
            switcher.RestoreInfo(file, switchCreationDate);

            return stream;
        }

        /// <summary>
        /// Serializes the file with the Serialize method of its concrete schema type and passes the
        /// text through GAEBXmlTransformer. Versions up to 3.1 2007 use the transformer's
        /// single-argument form. From 3.1 2009 on, the namespace chosen by GetCorrectNamespace for
        /// the same object is passed as well.
        /// </summary>
        private static string GetXmlString(GAEB_File_XML file)
        {
            // Type patterns select the schema by the runtime type, and each case binds a typed
            // variable so that type's own Serialize is called.
            switch (file)
            {
                case Schemas.V2_0.GAEB v20File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v20File.Serialize());
                case Dravitia.GAEB.GAEBXML.Schemas.V2_1.GAEB v21File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v21File.Serialize());
                case Dravitia.GAEB.GAEBXML.Schemas.V3_0.GAEB v30File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v30File.Serialize());
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007.tgGAEB v31_2007File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v31_2007File.Serialize());
                case Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgGAEB v31_2009File:
                    // From this case on, the namespace depends on the file's content, so
                    // GetCorrectNamespace inspects the same object again. It can throw
                    // NotImplementedException for data-phase values it does not map, and that
                    // exception passes straight out through GetStream.
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v31_2009File.Serialize(), GetCorrectNamespace(file));
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013.tgGAEB v32_2013File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v32_2013File.Serialize(), GetCorrectNamespace(file));
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014.tgGAEB v32_2014File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v32_2014File.Serialize(), GetCorrectNamespace(file));
                case Dravitia.GAEB.GAEBXML.Schemas.V3_2_3.tgGAEB v32_3_File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v32_3_File.Serialize(), GetCorrectNamespace(file));
                case Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019.tgGAEB v33_2019File:
                    // VersDate is set to Item201905 when GAEBInfo will be serialized but its
                    // VersDate would be omitted, so the output carries a version date. Both
                    // conditions go through the ShouldSerialize methods, so a GAEBInfo that is not
                    // written is left untouched. The assignment is made on the caller's object and
                    // stays after the call.
                    if (v33_2019File.ShouldSerializeGAEBInfo() && !v33_2019File.GAEBInfo.ShouldSerializeVersDate())
                    {
                        v33_2019File.GAEBInfo.VersDate = Schemas.V3_3_2019.tgGAEBVersDate.Item201905;
                    }
                    // Version follows the same pattern and defaults to Item33 only when it would
                    // otherwise not be written; a Version already set is kept.
                    if (v33_2019File.ShouldSerializeGAEBInfo() && !v33_2019File.GAEBInfo.ShouldSerializeVersion())
                    {
                        v33_2019File.GAEBInfo.Version = Schemas.V3_3_2019.tgVersion.Item33;
                    }
                    // Serialize runs only after both defaults are in place, so the text includes
                    // them.
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v33_2019File.Serialize(), GetCorrectNamespace(file));
                // Plain 3.3 files get no defaults filled in; their GAEBInfo is serialized as it
                // stands.
                case Dravitia.GAEB.GAEBXML.Schemas.V3_3.tgGAEB v33File:
                    return GAEBXmlTransformer.TransformFileToCorrectGaebXmlOutput(v33File.Serialize(), GetCorrectNamespace(file));
                // Any other GAEB_File_XML subtype yields an empty string, which the parse step in
                // GetStream does not accept.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Chooses the XML namespace for a GAEB file from its schema type and from the sections it
        /// carries. For 3.2 2013, 3.2.3 and both 3.3 types, checks run in a fixed order and the
        /// first match wins: quantity determination, then elemental costing (3.3 types only), then
        /// the first order's DP, then the invoice's DP, and finally the award's DP. Each DP value
        /// maps to a namespace whose path repeats the same phase code, under 3.2 for the 3.2 types
        /// and 3.3 for the 3.3 types. An award DP with no case throws NotImplementedException.
        /// </summary>
        internal static string GetCorrectNamespace(GAEB_File_XML file)
        {
            switch (file)
            {
                // A 3.1 2009 file always gets one fixed namespace, whatever sections it contains;
                // the discard pattern reads no member.
                case Schemas.V3_1_2009.tgGAEB _:
                    return "http://www.gaeb.de/GAEB_DA_XML/200407";

                case Schemas.V3_2.Y2013.tgGAEB v2013:
                    // A quantity-determination section takes precedence over every other section
                    // and returns the DA31 namespace, even when Order, Invoice or Award are also
                    // filled.
                    if (v2013.ShouldSerializeQtyDeterm())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2";
                    }

                    // The null-conditional with ?? false treats a null Order list and an empty one
                    // alike, so Order[0] is indexed only when at least one order exists. Only the
                    // first order's DP is consulted; later orders are ignored.
                    if (v2013.ShouldSerializeOrder()
                        && (v2013.Order?.Any() ?? false)
                        && v2013.Order[0].ShouldSerializeDP())
                    {
                        var v2013order = v2013.Order[0];
                        // This switch has no default, so a DP outside the six listed values leaves
                        // the block and the invoice and award checks below decide. For example,
                        // Order[0].DP = Item94 with Award.DP = Item83 returns the DA94 namespace,
                        // because the order check runs first.
                        switch (v2013order.DP)
                        {
                            case Schemas.V3_2.Y2013.tgOrderDP.Item93:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2";
                            case Schemas.V3_2.Y2013.tgOrderDP.Item94:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2";
                            case Schemas.V3_2.Y2013.tgOrderDP.Item96:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2";
                            case Schemas.V3_2.Y2013.tgOrderDP.Item97:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2";
                            case Schemas.V3_2.Y2013.tgOrderDP.Item98:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.2";
                            case Schemas.V3_2.Y2013.tgOrderDP.Item99:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2";
                        }
                    }

                    // Unlike the order check, an invoice with a serialized DP decides the result
                    // outright: Item89 maps to the DA89 namespace, and any other invoice DP throws
                    // rather than falling through to the award.
                    if (v2013.ShouldSerializeInvoice()
                        && v2013.Invoice.ShouldSerializeDP())
                    {
                        switch (v2013.Invoice.DP)
                        {
                            case Schemas.V3_2.Y2013.tgInvoiceDP.Item89:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2";
                            default:
                                throw new NotImplementedException();
                        }
                    }

                    // This is reached only when no section above decided, and it reads Award.DP
                    // directly, so a file arriving here needs an Award.
                    switch (v2013.Award.DP)
                    {
                        // Each case maps a tgDP member to the namespace carrying the same code;
                        // for example, Item83Z gives the DA83Z path under 3.2.
                        case Schemas.V3_2.Y2013.tgDP.Item31:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item52:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA52/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item80:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA80/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item81:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA81/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item82:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA82/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item83:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item83Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item84:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item84Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item85:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA85/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item86:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item86ZE:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item86ZR:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item87:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA87/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item89:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item93:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item94:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item96:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item97:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item98:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.2";
                        case Schemas.V3_2.Y2013.tgDP.Item99:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2";
                        // An award DP without a case throws NotImplementedException, which
                        // propagates out of GetXmlString and GetStream.
                        default:
                            throw new NotImplementedException();
                    }

                // A 3.2 2014 file is resolved from Award.DP alone; its quantity determination,
                // order and invoice sections are not consulted.
                case Schemas.V3_2.Y2014.tgGAEB v2014:
                    // This is the same member-to-namespace table as the 2013 case, written against
                    // the 2014 enum type.
                    switch (v2014.Award.DP)
                    {
                        case Schemas.V3_2.Y2014.tgDP.Item31:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item52:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA52/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item80:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA80/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item81:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA81/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item82:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA82/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item83:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item83Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item84:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item84Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item85:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA85/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item86:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item86ZE:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item86ZR:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item87:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA87/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item89:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item93:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item94:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item96:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item97:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item98:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.2";
                        case Schemas.V3_2.Y2014.tgDP.Item99:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2";
                        // As with 2013, an unmapped award DP throws NotImplementedException.
                        default:
                            throw new NotImplementedException();
                    }

                // 3.2.3 follows the same precedence as 2013 (quantity determination, first order,
                // invoice, award), using its own enum types and the 3.2 namespaces.
                case Schemas.V3_2_3.tgGAEB v32_3:
                    if (v32_3.ShouldSerializeQtyDeterm())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2";
                    }

                    // A null or empty Order list skips straight to the invoice check without
                    // indexing.
                    if (v32_3.ShouldSerializeOrder()
                        && (v32_3.Order?.Any() ?? false)
                        && v32_3.Order[0].ShouldSerializeDP())
                    {
                        var v213order = v32_3.Order[0];
                        // There is no default here, so an order DP outside these six values falls
                        // through to the invoice and award checks.
                        switch (v213order.DP)
                        {
                            case Schemas.V3_2_3.tgOrderDP.Item93:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2";
                            case Schemas.V3_2_3.tgOrderDP.Item94:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2";
                            case Schemas.V3_2_3.tgOrderDP.Item96:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2";
                            case Schemas.V3_2_3.tgOrderDP.Item97:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2";
                            case Schemas.V3_2_3.tgOrderDP.Item98:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.2";
                            case Schemas.V3_2_3.tgOrderDP.Item99:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2";
                        }
                    }

                    // Only Item89 is accepted as an invoice DP; any other value throws instead of
                    // reaching the award switch.
                    if (v32_3.ShouldSerializeInvoice()
                        && v32_3.Invoice.ShouldSerializeDP())
                    {
                        switch (v32_3.Invoice.DP)
                        {
                            case Schemas.V3_2_3.tgInvoiceDP.Item89:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2";
                            default:
                                throw new NotImplementedException();
                        }
                    }

                    // This is the fallback when no earlier section matched, and it needs an Award
                    // to be present.
                    switch (v32_3.Award.DP)
                    {
                        case Schemas.V3_2_3.tgDP.Item31:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.2";
                        case Schemas.V3_2_3.tgDP.Item52:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA52/3.2";
                        case Schemas.V3_2_3.tgDP.Item80:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA80/3.2";
                        case Schemas.V3_2_3.tgDP.Item81:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA81/3.2";
                        case Schemas.V3_2_3.tgDP.Item82:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA82/3.2";
                        case Schemas.V3_2_3.tgDP.Item83:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83/3.2";
                        case Schemas.V3_2_3.tgDP.Item83Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.2";
                        case Schemas.V3_2_3.tgDP.Item84:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84/3.2";
                        case Schemas.V3_2_3.tgDP.Item84Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.2";
                        case Schemas.V3_2_3.tgDP.Item85:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA85/3.2";
                        case Schemas.V3_2_3.tgDP.Item86:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86/3.2";
                        case Schemas.V3_2_3.tgDP.Item86ZE:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.2";
                        case Schemas.V3_2_3.tgDP.Item86ZR:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.2";
                        case Schemas.V3_2_3.tgDP.Item87:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA87/3.2";
                        case Schemas.V3_2_3.tgDP.Item89:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.2";
                        case Schemas.V3_2_3.tgDP.Item93:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.2";
                        case Schemas.V3_2_3.tgDP.Item94:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.2";
                        case Schemas.V3_2_3.tgDP.Item96:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.2";
                        case Schemas.V3_2_3.tgDP.Item97:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.2";
                        case Schemas.V3_2_3.tgDP.Item98:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.2";
                        case Schemas.V3_2_3.tgDP.Item99:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.2";
                        // An unmapped award DP throws NotImplementedException.
                        default:
                            throw new NotImplementedException();
                    }

                // The 3.3 2019 chain adds an elemental-costing check between quantity
                // determination and the order check, and its namespaces use 3.3 instead of 3.2.
                case Schemas.V3_3_2019.tgGAEB v33_2019:
                    if (v33_2019.ShouldSerializeQtyDeterm())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.3";
                    }

                    // Elemental costing returns the DA51 namespace. It is checked after quantity
                    // determination, so a file carrying both gets DA31.
                    if (v33_2019.ShouldSerializeElementalCosting())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA51/3.3";
                    }

                    // As in the other versions, only a non-empty Order list with a serialized DP
                    // on its first entry reaches the switch.
                    if (v33_2019.ShouldSerializeOrder()
                        && (v33_2019.Order?.Any() ?? false)
                        && v33_2019.Order[0].ShouldSerializeDP())
                    {
                        var v33_2019order = v33_2019.Order[0];
                        // An order DP outside these six values falls through to the invoice and
                        // award checks.
                        switch (v33_2019order.DP)
                        {
                            case Schemas.V3_3_2019.tgOrderDP.Item93:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.3";
                            case Schemas.V3_3_2019.tgOrderDP.Item94:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.3";
                            case Schemas.V3_3_2019.tgOrderDP.Item96:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.3";
                            case Schemas.V3_3_2019.tgOrderDP.Item97:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.3";
                            case Schemas.V3_3_2019.tgOrderDP.Item98:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.3";
                            case Schemas.V3_3_2019.tgOrderDP.Item99:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.3";
                        }
                    }

                    // An invoice DP other than Item89 throws here instead of deferring to the
                    // award.
                    if (v33_2019.ShouldSerializeInvoice()
                        && v33_2019.Invoice.ShouldSerializeDP())
                    {
                        switch (v33_2019.Invoice.DP)
                        {
                            case Schemas.V3_3_2019.tgInvoiceDP.Item89:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.3";
                            default:
                                throw new NotImplementedException();
                        }
                    }

                    // This is the last step of the chain and reads Award.DP without a prior check.
                    switch (v33_2019.Award.DP)
                    {
                        case Schemas.V3_3_2019.tgDP.Item31:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.3";
                        case Schemas.V3_3_2019.tgDP.Item52:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA52/3.3";
                        case Schemas.V3_3_2019.tgDP.Item80:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA80/3.3";
                        case Schemas.V3_3_2019.tgDP.Item81:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA81/3.3";
                        case Schemas.V3_3_2019.tgDP.Item82:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA82/3.3";
                        case Schemas.V3_3_2019.tgDP.Item83:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83/3.3";
                        case Schemas.V3_3_2019.tgDP.Item83Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.3";
                        case Schemas.V3_3_2019.tgDP.Item84:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84/3.3";
                        case Schemas.V3_3_2019.tgDP.Item84Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.3";
                        case Schemas.V3_3_2019.tgDP.Item85:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA85/3.3";
                        case Schemas.V3_3_2019.tgDP.Item86:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86/3.3";
                        case Schemas.V3_3_2019.tgDP.Item86ZE:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.3";
                        case Schemas.V3_3_2019.tgDP.Item86ZR:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.3";
                        case Schemas.V3_3_2019.tgDP.Item87:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA87/3.3";
                        case Schemas.V3_3_2019.tgDP.Item89:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.3";
                        case Schemas.V3_3_2019.tgDP.Item93:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.3";
                        case Schemas.V3_3_2019.tgDP.Item94:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.3";
                        case Schemas.V3_3_2019.tgDP.Item96:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.3";
                        case Schemas.V3_3_2019.tgDP.Item97:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.3";
                        case Schemas.V3_3_2019.tgDP.Item98:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.3";
                        case Schemas.V3_3_2019.tgDP.Item99:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.3";
                        default:
                            throw new NotImplementedException();
                    }

                // Plain 3.3 files run the same checks as 3.3 2019 up to the order step, but
                // resolve invoice and award through one shared switch.
                case Schemas.V3_3.tgGAEB v33:
                    if (v33.ShouldSerializeQtyDeterm())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.3";
                    }

                    if (v33.ShouldSerializeElementalCosting())
                    {
                        return "http://www.gaeb.de/GAEB_DA_XML/DA51/3.3";
                    }

                    // The order step matches the other versions: the first entry only, and
                    // unmatched values fall through.
                    if (v33.ShouldSerializeOrder()
                        && (v33.Order?.Any() ?? false)
                        && v33.Order[0].ShouldSerializeDP())
                    {
                        var v33order = v33.Order[0];
                        switch (v33order.DP)
                        {
                            case Schemas.V3_3.tgOrderDP.Item93:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.3";
                            case Schemas.V3_3.tgOrderDP.Item94:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.3";
                            case Schemas.V3_3.tgOrderDP.Item96:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.3";
                            case Schemas.V3_3.tgOrderDP.Item97:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.3";
                            case Schemas.V3_3.tgOrderDP.Item98:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.3";
                            case Schemas.V3_3.tgOrderDP.Item99:
                                return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.3";
                        }
                    }
                    // In this schema Invoice and Award share the tgDP enum, so the conditional
                    // picks which DP to map: the invoice's when the invoice and its DP will be
                    // serialized, otherwise the award's. As a result, an invoice DP can map to any
                    // listed namespace here, not just DA89; an invoice DP of Item86, for instance,
                    // returns the DA86 namespace instead of throwing.
                    switch (v33.ShouldSerializeInvoice() && v33.Invoice.ShouldSerializeDP() ? v33.Invoice.DP : v33.Award.DP)
                    {
                        case Schemas.V3_3.tgDP.Item31:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA31/3.3";
                        case Schemas.V3_3.tgDP.Item52:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA52/3.3";
                        case Schemas.V3_3.tgDP.Item80:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA80/3.3";
                        case Schemas.V3_3.tgDP.Item81:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA81/3.3";
                        case Schemas.V3_3.tgDP.Item82:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA82/3.3";
                        case Schemas.V3_3.tgDP.Item83:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83/3.3";
                        case Schemas.V3_3.tgDP.Item83Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA83Z/3.3";
                        case Schemas.V3_3.tgDP.Item84:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84/3.3";
                        case Schemas.V3_3.tgDP.Item84Z:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA84Z/3.3";
                        case Schemas.V3_3.tgDP.Item85:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA85/3.3";
                        case Schemas.V3_3.tgDP.Item86:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86/3.3";
                        case Schemas.V3_3.tgDP.Item86ZE:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZE/3.3";
                        case Schemas.V3_3.tgDP.Item86ZR:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA86ZR/3.3";
                        case Schemas.V3_3.tgDP.Item87:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA87/3.3";
                        case Schemas.V3_3.tgDP.Item89:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA89/3.3";
                        case Schemas.V3_3.tgDP.Item93:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA93/3.3";
                        case Schemas.V3_3.tgDP.Item94:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA94/3.3";
                        case Schemas.V3_3.tgDP.Item96:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA96/3.3";
                        case Schemas.V3_3.tgDP.Item97:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA97/3.3";
                        case Schemas.V3_3.tgDP.Item98:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA98/3.3";
                        case Schemas.V3_3.tgDP.Item99:
                            return "http://www.gaeb.de/GAEB_DA_XML/DA99/3.3";
                        // A DP value from either source without a case throws
                        // NotImplementedException.
                        default:
                            throw new NotImplementedException();
                    }
                // Types with no case here, such as the schemas before 3.1 2009, get an empty
                // string; GetXmlString does not call this method for those types.
                default:
                    return string.Empty;
            }
        }
    }
}
