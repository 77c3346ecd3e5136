namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The kind of a service specification group (LVGRART)
    /// </summary>
    public enum ServSepcGroupType
    {
        /// <summary>N: regular group</summary>
        None,

        /// <summary>N: regular group</summary>
        RegularGroup = None,

        /// <summary>G: base group of alternatives</summary>
        BasicGroup,

        /// <summary>A: alternative group</summary>
        AlternateGroup,

        /// <summary>A: alternative group</summary>
        EvenGroupPriced = AlternateGroup,

        /// <summary>G: base group of alternatives</summary>
        NormalGroupPriced = BasicGroup,

        /// <summary>G: base group of alternatives</summary>
        BasicAlternativeGroupPriced = BasicGroup
    }
}
