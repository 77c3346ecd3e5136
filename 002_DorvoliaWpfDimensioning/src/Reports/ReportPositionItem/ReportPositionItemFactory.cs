/*
 * Chooses the report item class for one calculation result by its runtime type and builds it with
 * the shared documents provider. The switch tests the item against each result type in turn and
 * returns the matching report wrapper; only the silencer wrapper also receives the octave
 * calculator. Any other object, including null, yields null, so callers must check the result
 * before use.
 */
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.AirOutlet;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.FireDamper;
using Dorvolia.Logic.Dimensioning.Contracts.LouvreDamper;
using Dorvolia.Logic.Dimensioning.Contracts.Silencer;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public static class ReportPositionItemFactory
    {
        public static IReportPositionItem GetReportPositionItemInstance(IProductDocumentsProvider productDocumentsProvider, IOctaveCalculator octaveCalculator, object item)
        {
            // Type patterns are tried top to bottom and the first match wins; a null item matches
            // none of them.
            switch (item)
            {
                case AirFlowControllerInstance afcInstance:
                    return new ReportPositionAirFlowControllerItem(productDocumentsProvider, afcInstance);
                case AirOutletInstance airOutletInstance:
                    return new ReportPositionAirOutletItem(productDocumentsProvider, airOutletInstance);
                case FireDamperInstance fireDamperInstance:
                    return new ReportPositionFireDamperItem(productDocumentsProvider, fireDamperInstance);
                case LouvreDamperInstance louvreDamperInstance:
                    return new ReportPositionLouvreDamperItem(productDocumentsProvider, louvreDamperInstance);
                case SilencerInstance silencerInstance:
                    // Only silencers need the octave calculator, for their A-weighted input and
                    // output sums.
                    return new ReportPositionSilencerItem(productDocumentsProvider, octaveCalculator, silencerInstance);
                case DorvoliaNetInstance dorvoliaNetInstance:
                    return new ReportPositionDorvoliaNetItem(productDocumentsProvider, dorvoliaNetInstance);
                case AccessoryInstance accessoryInstance:
                    return new ReportPositionAccessoryItem(productDocumentsProvider, accessoryInstance);
                // Unknown item types produce no report entry instead of an exception.
                default:
                    return null;
            }
        }
    }
}
