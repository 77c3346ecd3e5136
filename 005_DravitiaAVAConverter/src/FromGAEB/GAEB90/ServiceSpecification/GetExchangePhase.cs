using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB90.GAEB;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification
{
    /// <summary>
    /// Translates the fixed-format exchange phase into the model's phase enum.
    /// </summary>
    internal static class GetExchangePhase
    {
        internal static ExchangePhase Get(DataExchangePhase givenExchangePhase)
        {
            if (givenExchangePhase == DataExchangePhase.TenderDocument)
            {
                return ExchangePhase.Ausschreiben;
            }
            if (givenExchangePhase == DataExchangePhase.BidTender)
            {
                return ExchangePhase.Angebotsabgabe;
            }
            if (givenExchangePhase == DataExchangePhase.Awarding)
            {
                return ExchangePhase.Grant;
            }
            if (givenExchangePhase == DataExchangePhase.Execution)
            {
                return ExchangePhase.Ausfuehrung;
            }
            if (givenExchangePhase == DataExchangePhase.Invoicing)
            {
                return ExchangePhase.Abrechnung;
            }
            if (givenExchangePhase == DataExchangePhase.ProcurementStructure)
            {
                return ExchangePhase.Beschaffung;
            }

            // Any unlisted phase value falls back to the tender phase instead of failing, so it is
            // indistinguishable from a real tender document.
            return ExchangePhase.Ausschreiben;
        }
    }
}
