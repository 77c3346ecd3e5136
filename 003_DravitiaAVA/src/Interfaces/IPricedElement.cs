namespace Dravitia.AVA.Interfaces
{
    /// <summary>
    /// An element with a price of its own.
    /// </summary>
    public interface IPricedElement
    {
        decimal DeductionFactor { get; set; }

        decimal TotalPrice { get; }

        decimal TotalPriceGross { get; }

        decimal TotalPriceGrossDeducted { get; }

        decimal DeductedPrice { get; }

        PriceType PriceType { get; set; }

        PositionType PositionType { get; set; }
    }
}
