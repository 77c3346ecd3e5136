namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2009
{
    /// <summary>
    /// Maps 3.1 change order states onto the internal addendum status.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static Dravitia.AVA.Contents.AddendumStatus ToAvaAddendumStatus(this Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.foreseen_for_execution:
                    return Contents.AddendumStatus.NotVerified;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.foreseen_for_execution_value_notificated:
                    return Contents.AddendumStatus.Confirmed;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.forseen_for_execution_value_requested:
                    return Contents.AddendumStatus.ConfirmationRequested;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.order_issued:
                    return Contents.AddendumStatus.Ordered;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.rejected_cancelled:
                    return Contents.AddendumStatus.Cancelled;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.unclear:
                    return Contents.AddendumStatus.Unclear;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.value_delivered:
                    return Contents.AddendumStatus.Delivered;
                case GAEB.GAEBXML.Schemas.V3_1_2009.tgCOStatus.value_requested:
                    return Contents.AddendumStatus.Requested;
                // Any state not listed maps to Undefined instead of throwing.
                default:
                    return Contents.AddendumStatus.Unknown;
            }
        }
    }
}
