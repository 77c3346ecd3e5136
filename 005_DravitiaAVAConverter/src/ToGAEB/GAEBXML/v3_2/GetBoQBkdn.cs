using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
	internal static class GetBoQBkdn
	{
		/// <summary>
		/// Gets the BoQ Bkdn for a service specification, which describes the itemnumber structure
		/// of a service specification
		/// </summary>
		/// <param name="serviceSpecification"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<tgBoQBkdn> Get(ServiceSpecification serviceSpecification)
		{
			if (serviceSpecification == null)
			{
				throw new ArgumentNullException(nameof(serviceSpecification));
			}

			if (serviceSpecification.ProjectItemNumberSchema == null)
			{
				throw new ArgumentNullException(nameof(serviceSpecification.ProjectItemNumberSchema));
			}

			// Calculate the maximum depth of groups by checking each group's depth. The position depth (usually
			// 2 more than the group) is neglected here
			Func<Abstracts.ElementContainerBase, int, int> getmaxDepthOfGroups = null;
			// Groups at the top level count as depth 1, and a container without child containers
			// returns its own level.
			getmaxDepthOfGroups = (container, currentLevel) =>
			{
				if (container.Elements.OfType<Abstracts.ElementContainerBase>().Any())
				{
					return container.Elements.OfType<Abstracts.ElementContainerBase>().Max(childContainer => getmaxDepthOfGroups(childContainer, currentLevel + 1));
				}
				return currentLevel;
			};

			var maxDepthOfGroups = getmaxDepthOfGroups(serviceSpecification, 1);

			// The last tier is the item tier and is never marked as a container.
			var maxIndex = serviceSpecification.ProjectItemNumberSchema.Tiers.Count - 1;

			return serviceSpecification.ProjectItemNumberSchema.Tiers.Select((currentTier, index) =>
			{
				// A tier is a container tier only if a group exists at that depth; e.g. with 4
				// tiers and groups two deep, indexes 0 and 1 are containers and 2 and 3 are not.
				return GetSingle(currentTier, index != maxIndex && index + 1 < maxDepthOfGroups);
			}).ToList();
		}

		/// <summary>
		/// Maps one item number tier; Left alignment is the default and is written by omission.
		/// </summary>
		public static tgBoQBkdn GetSingle(ItemNumberSchemaTier input, bool isContainer)
		{
			if (input == null)
			{
				throw new ArgumentNullException(nameof(input));
			}

			var result = new tgBoQBkdn
			{
				Length = input.Length.ToString(),
				Num = input.Type == ItemNumberType.Numeric ? tgYesNo.Yes : tgYesNo.No,
				Type = ToGaebXmlTierType(input.TierType)
			};

			if (!string.IsNullOrWhiteSpace(input.TierName))
			{
				result.LblBoQBkdn = input.TierName;
			}

			if (input.Alignment != ItemNumberSchemaTierAlignment.Left)
			{
				// Right maps to Item1, any other non-left alignment to right.
				result.Alignment = input.Alignment == ItemNumberSchemaTierAlignment.Right ? tgLeftRight.Item1 : tgLeftRight.right;
			}

			return result;
		}

		private static tgBoQBkdnType ToGaebXmlTierType(this ItemNumberSchemaTierType tierType)
		{
			switch (tierType)
			{
				case ItemNumberSchemaTierType.Lot:
					return tgBoQBkdnType.Lot;
				case ItemNumberSchemaTierType.Group:
					return tgBoQBkdnType.BoQLevel;
				case ItemNumberSchemaTierType.Position:
					return tgBoQBkdnType.Item;
				case ItemNumberSchemaTierType.Index:
					return tgBoQBkdnType.Index;
				// Unknown tier types fall back to the group level.
				default:
					return tgBoQBkdnType.BoQLevel;
			}
		}
	}
}
