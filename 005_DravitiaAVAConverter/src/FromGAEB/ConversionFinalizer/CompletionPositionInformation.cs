/*
 * Pairs one GAEB completion item, taken from whichever supported GAEB 2000 or GAEB XML schema
 * version the source file uses, with the Position that belongs with it, so a later finalizing step
 * can handle both together. Each constructor accepts one version-specific item type, stores it in
 * the matching property, and records the matching GAEBFileType, so every other item property stays
 * null. A consumer reads FileTypeToConvert first and then the property for that version. Three
 * item types share the GAEB XML 3.2 2014 file type, so for that version the consumer must also
 * check which of those three properties is set.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer
{
    /// <summary>
    /// Holds one version-specific source item per instance, chosen by the constructor that was
    /// called; nothing here converts data, it only carries the pair.
    /// </summary>
    internal class CompletionPositionInformation
    {
        #region Constructors

        /// <summary>
        /// GAEB 2000 variant. Like every constructor here, it rejects a null item or a null
        /// position with ArgumentNullException before assigning anything, so no instance is created
        /// with either one missing.
        /// </summary>
        public CompletionPositionInformation(GAEB.GAEB2000.GAEB.Elements.ZuschlPosition_Element givenGaeb2000CompletionPosition,
            Position givenPosition)
        {
            if (givenGaeb2000CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            Gaeb2000CompletionPosition = givenGaeb2000CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEB2000;
        }

        /// <summary>
        /// The schema version is chosen purely by the parameter's type through overload resolution,
        /// so a 3.1 2009 item can only set GaebXml312009CompletionPosition and GAEBXML_3_1_2009.
        /// </summary>
        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_1_2009.tgMarkupItem gaebXml312009CompletionPosition,
            Position givenPosition)
        {
            if (gaebXml312009CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml312009CompletionPosition = gaebXml312009CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_1_2009;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_1_2007.tgMarkupItem givenGaebXml312007CompletionPosition,
            Position givenPosition)
        {
            if (givenGaebXml312007CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml312007CompletionPosition = givenGaebXml312007CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_1_2007;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_0.tgMarkupItem givenGaebXml30CompletionPosition,
           Position givenPosition)
        {
            if (givenGaebXml30CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml30CompletionPosition = givenGaebXml30CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_0;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V2_1.tgMarkupItem givenGaebXml21CompletionPosition,
          Position givenPosition)
        {
            if (givenGaebXml21CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml21CompletionPosition = givenGaebXml21CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_2_1;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_2.Y2013.tgMarkupItem givenGaebXml322013CompletionPosition,
          Position givenPosition)
        {
            if (givenGaebXml322013CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml322013CompletionPosition = givenGaebXml322013CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_2_2013;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItem givenGaebXml322014CompletionPosition,
          Position givenPosition)
        {
            if (givenGaebXml322014CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml322014CompletionPosition = givenGaebXml322014CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_2_2014;
        }

        /// <summary>
        /// Bidder-side 3.2 2014 item. It reports the same GAEBFileType as the plain and buyer-side
        /// 3.2 2014 constructors, so FileTypeToConvert alone cannot tell these three apart; check
        /// which of GaebXml322014CompletionPosition, GaebXml322014CompletionPositionBidder or
        /// GaebXml322014CompletionPositionBuyer is non-null.
        /// </summary>
        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItemCTR givenGaebXml322014CompletionPositionBidder,
            Position givenPosition)
        {
            if (givenGaebXml322014CompletionPositionBidder == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml322014CompletionPositionBidder = givenGaebXml322014CompletionPositionBidder;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_2_2014;
        }

        /// <summary>
        /// Buyer-side 3.2 2014 item; the bidder overload explains why the file type is shared.
        /// </summary>
        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItemOWN givenGaebXml322014CompletionPositionBuyer,
            Position givenPosition)
        {
            if (givenGaebXml322014CompletionPositionBuyer == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml322014CompletionPositionBuyer = givenGaebXml322014CompletionPositionBuyer;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_2_2014;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_2_3.tgMarkupItem givenGaebXml323CompletionPosition,
            Position givenPosition)
        {
            if (givenGaebXml323CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml323CompletionPosition = givenGaebXml323CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_2_3;
        }

        /// <summary>
        /// The 3.3 2019 schema has its own item type and property, separate from the plain 3.3
        /// overload below, and is tagged GAEBXML_3_3_2019 rather than GAEBXML_3_3.
        /// </summary>
        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_3_2019.tgMarkupItem givenGaebXml33CompletionPosition,
            Position givenPosition)
        {
            if (givenGaebXml33CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml33_2019CompletionPosition = givenGaebXml33CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_3_2019;
        }

        public CompletionPositionInformation(GAEB.GAEBXML.Schemas.V3_3.tgMarkupItem givenGaebXml33CompletionPosition,
            Position givenPosition)
        {
            if (givenGaebXml33CompletionPosition == null || givenPosition == null) { throw new ArgumentNullException(); }
            GaebXml33CompletionPosition = givenGaebXml33CompletionPosition;
            Position = givenPosition;
            FileTypeToConvert = GAEBFileType.GAEBXML_3_3;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Only the constructors set this value, so it stays tied to the overload that built the
        /// instance. The item properties below have internal setters, and reassigning one of them
        /// does not change this value to match.
        /// </summary>
        internal GAEBFileType FileTypeToConvert { get; private set; }
        internal GAEB.GAEB2000.GAEB.Elements.ZuschlPosition_Element Gaeb2000CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_1_2009.tgMarkupItem GaebXml312009CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_1_2007.tgMarkupItem GaebXml312007CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_0.tgMarkupItem GaebXml30CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V2_1.tgMarkupItem GaebXml21CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_2.Y2013.tgMarkupItem GaebXml322013CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItem GaebXml322014CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItemOWN GaebXml322014CompletionPositionBuyer { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_2.Y2014.tgMarkupItemCTR GaebXml322014CompletionPositionBidder { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_2_3.tgMarkupItem GaebXml323CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_3.tgMarkupItem GaebXml33CompletionPosition { get; set; }
        internal GAEB.GAEBXML.Schemas.V3_3_2019.tgMarkupItem GaebXml33_2019CompletionPosition { get; set; }
        /// <summary>
        /// The converted position paired with the stored item; every constructor requires it to be
        /// non-null.
        /// </summary>
        internal Position Position { get; set; }

        #endregion Properties
    }
}
