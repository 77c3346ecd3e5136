namespace Dravitia.GAEB.GAEB90.GAEB
{
    /// <summary>
    /// The repetition marker of a position (WIEVOR)
    /// </summary>
    public enum PositionRepeatEnum
    {
        /// <summary>Blank: no repetition</summary>
        None,

        /// <summary>B: base of repetitions</summary>
        BasePosition,

        /// <summary>W: repeats a previous position</summary>
        RepeatPosition,

        /// <summary>A: refers to an execution description</summary>
        ReferencesExecutionDescription
    }
}
