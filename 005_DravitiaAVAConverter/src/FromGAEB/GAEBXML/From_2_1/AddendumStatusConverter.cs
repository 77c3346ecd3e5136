using Dravitia.AVA.Contents;
using GAEBSchemaV21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_2_1
{
    public static class AddendumStatusConverter
    {
        /// <summary>
        /// Item1 and any unknown status map to the default AddendumStatus instead of throwing.
        /// </summary>
        public static AddendumStatus ToAvaAddendumStatus(this GAEBSchemaV21.tgCOStatus gaebStatus)
        {
            switch (gaebStatus)
            {
                case GAEBSchemaV21.tgCOStatus.OrderType1:
                    return AddendumStatus.OrderType1;

                case GAEBSchemaV21.tgCOStatus.OrderType2:
                    return AddendumStatus.OrderType2;

                case GAEBSchemaV21.tgCOStatus.OrderType3:
                    return AddendumStatus.OrderType3;

                case GAEBSchemaV21.tgCOStatus.OrderType4:
                    return AddendumStatus.OrderType4;

                case GAEBSchemaV21.tgCOStatus.OrderType5:
                    return AddendumStatus.OrderType5;

                case GAEBSchemaV21.tgCOStatus.OrderType6:
                    return AddendumStatus.OrderType6;

                case GAEBSchemaV21.tgCOStatus.OrderType7:
                    return AddendumStatus.OrderType7;

                case GAEBSchemaV21.tgCOStatus.OrderType8:
                    return AddendumStatus.OrderType8;

                case GAEBSchemaV21.tgCOStatus.Item1:
                default:
                    return default(AddendumStatus);
            }
        }
    }
}
