/*
 * Copies project-level data from a parsed GAEB 2000 file into a Project: item number schema,
 * currency, name and description, parties, site, labour time label, price component labels, award
 * type and opening notes. The constructor checks its inputs and fixes which service specification
 * of the project receives the per-specification data, namely bidder, bidder discriminator and
 * notes. Get does the work: it first replaces Project.ProjectInformation with a new object and
 * then fills it. Where both tender (Vergabe/PrjInfo) and order (Bestellung) sections exist, it
 * takes the tender section and falls back to the order section. The award type mapping runs last
 * because it writes into that new object.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.GAEB.GAEB2000;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ProjectInformation
{
    /// <summary>
    /// Single-use reader whose state is fixed in the constructor. Get returns nothing and writes
    /// into the Project that was passed in.
    /// </summary>
    internal class GetProjectInformation
    {
        /// <summary>
        /// Never null after construction, because the constructor substitutes default options. It
        /// is passed on to the item number schema reader and to the note deserializer.
        /// </summary>
        private readonly GaebImportConverterOptions _importOptions;

        internal GetProjectInformation(GAEB_File_2000 givenGaebFile2000,
			Project givenProject,
            int servSpecIndex,
            GaebImportConverterOptions importOptions = null)
        {
            if (givenGaebFile2000 == null || givenProject == null)
            {
                throw new ArgumentNullException();
            }
            // Only the upper bound is checked. With two service specifications, index 2 throws
            // here while 0 and 1 pass; a negative index is not rejected by this check.
            if (givenProject.ServiceSpecifications.Count <= servSpecIndex) { throw new IndexOutOfRangeException("servSpecIndex is not in range of a valid Service Specification within the Project."); }
            Gaeb2000File = givenGaebFile2000;
            Project = givenProject;
            ServSpecIndex = servSpecIndex;
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        private GAEB_File_2000 Gaeb2000File { get; }
        private Project Project { get; }
        private int ServSpecIndex { get; }

        /// <summary>
        /// Project information is rebuilt from scratch on every call, but the opening notes are
        /// appended to the service specification's existing elements. Calling Get twice therefore
        /// adds the same notes twice.
        /// </summary>
        internal void Get()
        {
            // Assemble the ProjectInformation object
            Project.ProjectInformation = new Contents.ProjectInformation();
            // Without LVInfo, the new ProjectInformation keeps whatever ItemNumberSchema its own
            // construction gives it.
            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo != null)
            {
                Project.ProjectInformation.ItemNumberSchema = new GetItemNumberSchema(Gaeb2000File.GAEB.Vergabe.LV.LVInfo, _importOptions).Get();
            }
            // Currency
            if (Gaeb2000File.GAEB?.PrjInfo != null)
            {
                // PrjInfo takes precedence whenever it exists, even if its currency fields are
                // null; BestInfo is read only when PrjInfo is absent.
                Project.ProjectInformation.CurrencyShort = Gaeb2000File.GAEB.PrjInfo.Wae;
                Project.ProjectInformation.CurrencyLong = Gaeb2000File.GAEB.PrjInfo.WaeBez;
            }
            // If the file is a GAEB order, we take the values from BestInfo
            else if (Gaeb2000File.GAEB?.Bestellung?.BestInfo != null)
            {
                Project.ProjectInformation.CurrencyShort = Gaeb2000File.GAEB.Bestellung.BestInfo.Wae;
                Project.ProjectInformation.CurrencyLong = Gaeb2000File.GAEB.Bestellung.BestInfo.WaeBez;
            }
            // Project.ProjectInformation.Name
            if (Gaeb2000File.GAEB?.PrjInfo != null)
            {
                Project.ProjectInformation.Name = Gaeb2000File.GAEB.PrjInfo?.Name;
                // The description is the Value of Beschreib passed through Sanitize. A missing
                // Beschreib or Value leaves it null without calling Sanitize.
                Project.ProjectInformation.Description = Gaeb2000File.GAEB.PrjInfo?.Beschreib?.Value?.Sanitize();
                Project.ProjectInformation.DescriptionShort = Gaeb2000File.GAEB.PrjInfo?.Bez;
            }
            if (Gaeb2000File.GAEB?.PrjInfo?.ZusText != null)
            {
                foreach (var zusTextElement in Gaeb2000File.GAEB.PrjInfo.ZusText)
                {
                    // Notes from PrjInfo are added before notes from Vergabe, each group in file
                    // order, after any elements already in the service specification. A null
                    // result from the deserializer is skipped, and each kept note is flagged as
                    // opening text.
                    var noteText = ZusTextDeserializer.DeserializeZusText(zusTextElement, _importOptions?.ImageConverter);
                    if (noteText != null)
                    {
                        noteText.IsOpeningText = true;
                        Project.ServiceSpecifications[ServSpecIndex].Elements.Add(noteText);
                    }
                }
            }
            if (Gaeb2000File.GAEB?.Vergabe?.ZusText != null)
            {
                foreach (var zusTextElement in Gaeb2000File.GAEB.Vergabe.ZusText)
                {
                    var noteText = ZusTextDeserializer.DeserializeZusText(zusTextElement, _importOptions?.ImageConverter);
                    if (noteText != null)
                    {
                        noteText.IsOpeningText = true;
                        Project.ServiceSpecifications[ServSpecIndex].Elements.Add(noteText);
                    }
                }
            }
            // Wir fangen hier mit dem AG an
            if (Gaeb2000File.GAEB?.Vergabe?.AG != null)
            {
                // Buyer comes from the tender client (AG) when present and otherwise from the
                // order customer. If neither exists, Buyer is left as the new object set it.
                Project.ProjectInformation.Buyer = GetPartyInformation.Get(Gaeb2000File.GAEB.Vergabe.AG);
            }
            // Falls das nicht der Fall ist, nehmen wir den Kunden
            else if (Gaeb2000File.GAEB?.Bestellung?.BestKunde != null)
            {
                Project.ProjectInformation.Buyer = GetPartyInformation.Get(Gaeb2000File.GAEB.Bestellung.BestKunde);
            }
            // Nun kommt der AN
            if (Gaeb2000File.GAEB?.Vergabe?.AN != null)
            {
                // Unlike the buyer, the bidder is stored on the chosen service specification
                // rather than on ProjectInformation. The bidder number is copied only when
                // present.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = GetPartyInformation.Get(Gaeb2000File.GAEB.Vergabe.AN);
                if (Gaeb2000File.GAEB?.Vergabe?.AN?.BieterNr != null)
                {
                    Project.ServiceSpecifications[ServSpecIndex].BidderDiscriminator = Gaeb2000File.GAEB.Vergabe.AN.BieterNr;
                }
            }
            // Falls es kein AN gibt, nehmen wir den Lieferant
            else if (Gaeb2000File.GAEB?.Bestellung?.BestLieferant != null)
            {
                // The order supplier is used only when the tender has no AN, and no bidder number
                // is taken in that case.
                Project.ServiceSpecifications[ServSpecIndex].Bidder = GetPartyInformation.Get(Gaeb2000File.GAEB?.Bestellung?.BestLieferant);
            }
            // Bedarfsträger
            if (Gaeb2000File.GAEB?.Vergabe?.Bedarfstraeger != null)
            {
                foreach (var bedarfstraegerElement in Gaeb2000File.GAEB.Vergabe.Bedarfstraeger)
                {
                    // Each requester element is converted and appended in file order, with no
                    // check for duplicates.
                    Project.ProjectInformation.Requesters.Add(GetPartyInformation.Get(bedarfstraegerElement));
                }
            }
            // BenachOrt
            if (Gaeb2000File.GAEB?.Vergabe?.BenachOrt != null)
            {
                foreach (var benachOrtElement in Gaeb2000File.GAEB.Vergabe.BenachOrt)
                {
                    // Each BenachOrt entry is converted and appended in file order, the same way
                    // as the requesters.
                    Project.ProjectInformation.NotificationSites.Add(GetPartyInformation.Get(benachOrtElement));
                }
            }
            // AusfOrt
            if (Gaeb2000File.GAEB?.Vergabe?.AusfOrt != null && Gaeb2000File.GAEB.Vergabe.AusfOrt.Count > 0)
            {
                // Only the first AusfOrt entry becomes the site, and later entries are ignored. An
                // empty AusfOrt list falls through to the order's delivery place, so zero AusfOrt
                // entries plus a BestLieferort gives the delivery place.
                Project.ProjectInformation.Site = GetPartyInformation.Get(Gaeb2000File.GAEB.Vergabe.AusfOrt[0]);
            }
            // Wir nehmen den Liefer bzw. Einsatzort dazu
            else if (Gaeb2000File.GAEB?.Bestellung?.BestLieferort != null)
            {
                Project.ProjectInformation.Site = GetPartyInformation.Get(Gaeb2000File.GAEB.Bestellung.BestLieferort);
            }

            // Labour Time
            Project.ProjectInformation.LabourTimeLabel = Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.BezZeit;

            // Price Components
            if (Gaeb2000File.GAEB?.Vergabe?.LV?.LVInfo?.AnzEPAnteile != null && Gaeb2000File.GAEB.Vergabe.LV.LVInfo.AnzEPAnteile > 0)
            {
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil1 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil1);
                }
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil2 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil2);
                }
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil3 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil3);
                }
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil4 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil4);
                }
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil5 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil5);
                }
                if (Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil6 != null)
                {
                    Project.ProjectInformation.PriceComponents.Add(Gaeb2000File.GAEB.Vergabe.LV.LVInfo.BezEPAnteil6);
                }
            }

            // AwardType and Special Award Kind
            GetAwardTypeAndSpecialAwardKind();
        }

        /// <summary>
        /// Requires Get to have created Project.ProjectInformation first. Art values 1 to 7 map one
        /// to one onto AwardType members, and the SonderArt codes IH, RV and RI map onto
        /// SpecialAwardKind. Any other value, or a missing VergabeInfo, leaves both properties as
        /// the new object set them.
        /// </summary>
        private void GetAwardTypeAndSpecialAwardKind()
        {
            if (Gaeb2000File.GAEB?.Vergabe?.VergabeInfo != null)
            {
                // Art der Vergabe
                if (Gaeb2000File.GAEB.Vergabe.VergabeInfo.Art != null)
                {
                    switch (Gaeb2000File.GAEB.Vergabe.VergabeInfo.Art.Value)
                    {
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._1:
                            Project.ProjectInformation.AwardType = AwardType.OpenProcurement;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._2:
                            Project.ProjectInformation.AwardType = AwardType.ClosedProducrement;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._3:
                            Project.ProjectInformation.AwardType = AwardType.NegotiationProcurementWithoutPublicAnnouncement;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._4:
                            Project.ProjectInformation.AwardType = AwardType.OpenCall;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._5:
                            Project.ProjectInformation.AwardType = AwardType.SelectedCallWithoutPublicCompetition;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._6:
                            Project.ProjectInformation.AwardType = AwardType.DirectAward;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.Art_Field.EnumerationItems._7:
                            Project.ProjectInformation.AwardType = AwardType.InternationalNATOProcurement;
                            break;
                        default:
                            break;
                    }
                }
                // Sonstige Vergabeart
                if (Gaeb2000File.GAEB.Vergabe.VergabeInfo.SonderArt != null)
                {
                    switch (Gaeb2000File.GAEB.Vergabe.VergabeInfo.SonderArt.Value)
                    {
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.SonderArt_Field.EnumerationItems._IH:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.MaintenanceContract;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.SonderArt_Field.EnumerationItems._RV:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineContract;
                            break;
                        case GAEB.GAEB2000.GAEB.Elements.VergabeInfo.SonderArt_Field.EnumerationItems._RI:
                            Project.ProjectInformation.SpecialAwardKind = SpecialAwardKind.OutlineForMaintenanceContract;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
