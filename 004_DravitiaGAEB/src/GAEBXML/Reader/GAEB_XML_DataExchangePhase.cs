namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// The data exchange phase (DP) of a GAEB XML file, as given by its first DP element
    /// </summary>
    public enum GAEB_XML_DataExchangePhase
    {
        Unknown,
        DP31,
        DP50,
        DP50_1,
        DP50_2,
        DP50_3,
        DP51,
        DP51_1,
        DP51_2,
        DP51_3,
        DP52,
        DP52_3,
        DP61,
        DP80,
        DP81,
        DP82,
        DP83,
        DP83Z,
        DP84,
        DP84P,
        DP84Z,
        DP85,
        DP86,
        DP86ZE,
        DP86ZR,
        DP87,
        DP89,
        DP89B,
        DP93,
        DP94,
        DP96,
        DP97,
        DP98,
        DP99
    }
}
