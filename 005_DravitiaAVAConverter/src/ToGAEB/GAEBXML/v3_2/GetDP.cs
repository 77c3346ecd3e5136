using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
	/// <summary>
	/// Maps each exchange phase to its GAEB phase code. Any phase not listed, including new enum
	/// values, throws.
	/// </summary>
	internal static class GetDP
	{
		public static tgDP Get(ExchangePhase input)
		{
			switch (input)
			{
				case ExchangePhase.Base:
					return tgDP.Item81;

				case ExchangePhase.CostEstimate:
					return tgDP.Item82;

				case ExchangePhase.OfferRequest:
					return tgDP.Item83;

				case ExchangePhase.Offer:
					return tgDP.Item84;

				case ExchangePhase.SideOffer:
					return tgDP.Item85;

				case ExchangePhase.Grant:
					return tgDP.Item86;

				// Invoice had a case too (Item89), a phase the model does not have.

				default:
					throw new ArgumentException(Resource.GetDP_Get_Unsupported_ExchangePhase, nameof(input));
			}
		}
	}
}
