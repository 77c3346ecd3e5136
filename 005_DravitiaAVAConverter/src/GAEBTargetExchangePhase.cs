namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// The exchange phase an export is prepared for; each phase other than None presets the
    /// <see cref="GAEBExportOptions"/>.
    /// </summary>
    public enum GAEBTargetExchangePhase
    {
        None,
        Base,
        OfferRequest,
        Offer,
        Grant,
        CostEstimate,
        SideOffer
    }
}
