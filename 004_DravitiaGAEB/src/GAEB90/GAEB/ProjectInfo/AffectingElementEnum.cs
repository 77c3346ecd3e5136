namespace Dravitia.GAEB.GAEB90.GAEB.ProjectInfo
{
    /// <summary>
    /// The element a labour cost change applies to
    /// </summary>
    public enum AffectingElementEnum
    {
        /// <summary>Not yet known</summary>
        NotAssigned,

        /// <summary>The whole service specification (record 47)</summary>
        All,

        /// <summary>A group, by item number</summary>
        ServiceSpecificationGroup,

        /// <summary>A batch, by batch number</summary>
        Batch,

        /// <summary>A batch group, by number</summary>
        BatchGroup
    }
}
