using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    /// <summary>
    /// Maps the model's change-order status onto the GAEB XML 3.1 enumeration, one member to one
    /// member by name.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static tgCOStatus ToGaebCOStatus(this AddendumStatus addendumStatus)
        {

            switch (addendumStatus)
            {
                case AddendumStatus.Canceled:
                    return tgCOStatus.Canceled;
                case AddendumStatus.Applicable:
                    return tgCOStatus.Applicable;
                case AddendumStatus.Executed:
                    return tgCOStatus.Executed;
                case AddendumStatus.InNegotiation:
                    return tgCOStatus.InNegotiation;
                case AddendumStatus.PaymentRequested:
                    return tgCOStatus.PaymentRequested;
                case AddendumStatus.PaymentGranted:
                    return tgCOStatus.PaymentGranted;
                case AddendumStatus.TechnicalExecutable:
                    return tgCOStatus.TechnicalExecutable;
                case AddendumStatus.Unknown:
                    return tgCOStatus.Undefined;
                // Any status not listed above falls back to Applicable, not Undefined, so a new
                // model member is exported as applicable until it gets its own case.
                default:
                    return tgCOStatus.Applicable;
            }
        }
    }
}
