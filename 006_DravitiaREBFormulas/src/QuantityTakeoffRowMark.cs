namespace Dravitia.REB.Formulas
{
    /// <summary>
    /// The mark of a quantity takeoff row (column 12 of a REB row: blank, '*', 'H', 'Z', 'P' or 'S')
    /// </summary>
    public enum QuantityTakeoffRowMark
    {
        None,
        TextRow,
        TemporaryValue,
        Subtotal,
        PositionTotal,
        Estimate
    }
}
