namespace Dravitia.GAEB.GAEBXML.Reader
{
    /// <summary>
    /// The version date of a GAEB XML file, as given by GAEBInfo/VersDate
    /// </summary>
    public enum GAEB_XML_VersionDate
    {
        Unknown,
        Y2004_07,
        Y2004_08,
        Y2007_06,
        Y2009_12,
        Y2010_09,
        Y2012_01,
        Y2013_10,
        Y2014_03,
        Y2018_11,
        Y2019_05,
        Y2021_05,
        Y2023_01
    }
}
