using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_1_2007
{
    /// <summary>
    /// Maps the 2007 change-order status onto the model enum. Values that are not listed become
    /// Undefined rather than throwing.
    /// </summary>
    public static class AddendumStatusConverter
    {
        public static AddendumStatus ToAvaAddendumStatus(this tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                // Items need to be named as Item0 with the 2007 scheme, since it reads Item0 as 0
                case tgCOStatus.Item0:
                    return AddendumStatus.Draft;
                case tgCOStatus.Item1:
                    return AddendumStatus.DraftForWorksIncluded;
                case tgCOStatus.Item2:
                    return AddendumStatus.Requested;
                case tgCOStatus.Item3:
                    return AddendumStatus.Submitted;
                case tgCOStatus.Item4:
                    return AddendumStatus.Checked;
                case tgCOStatus.Item5:
                    return AddendumStatus.Accepted;
                case tgCOStatus.Item6:
                    return AddendumStatus.Rejected;
                case tgCOStatus.Item7:
                    return AddendumStatus.Commitment;
                default:
                    return AddendumStatus.Unknown;
            }
        }
    }
}
