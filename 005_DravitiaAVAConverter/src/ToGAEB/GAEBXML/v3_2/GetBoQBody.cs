using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
	internal static class GetBoQBody
	{
		/// <summary>
		/// Splits the elements into runs: consecutive positions, notes and execution descriptions
		/// become one item list, and each group becomes its own category, keeping the input order.
		/// </summary>
		public static tgBoQBody Get(IEnumerable<IElement> elements, ServiceSpecification servSpec, int itemNumberLevel, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
		{
			if (elements == null)
			{
				throw new System.ArgumentNullException(nameof(elements));
			}

			if (servSpec == null)
			{
				throw new System.ArgumentNullException(nameof(servSpec));
			}

			if (itemNumberLevel < 0)
			{
				throw new System.ArgumentOutOfRangeException(nameof(itemNumberLevel));
			}

			if (elementCacheHelper == null)
			{
				throw new System.ArgumentNullException(nameof(elementCacheHelper));
			}

			gaebExportOptions ??= new GAEBExportOptions();

			var result = new tgBoQBody();
			var items = new List<IElement>();
			foreach (var element in elements)
			{
				if (element is Position position)
				{
					items.Add(position);
					continue;
				}

				if (element is NoteText noteText)
				{
					// At the top level (itemNumberLevel 0), opening and closing texts are left out
					// and all other notes are kept; at deeper levels every note is kept when
					// descriptions are included.
					if (gaebExportOptions.IncludeDescription && (itemNumberLevel != 0 || (!noteText.IsClosingText && !noteText.IsOpeningText)))
					{
						items.Add(noteText);
					}
					continue;
				}

				if (element is ExecutionDescription executionDescription)
				{
					if (gaebExportOptions.IncludeDescription)
					{
						items.Add(executionDescription);
					}

					continue;
				}

				// Reaching a group ends the current run, so the collected items are written before
				// the group to keep the order.
				if (items.Count > 0)
				{
					var itemListItems = GetItemList.Get(items, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
					if (itemListItems != null)
					{
						if (result.Items == null)
						{
							result.Items = new List<object>();
						}

						// When itemlist returns an itemlist (which it does only if there are no positions in the group), it's possible to skip this and directly output the items
						// of the inner itemlist, especially because GAEB XML 2.x and 3.x do only support structure nodes with BoQBody and groups starting from 3.2
						if (items.OfType<Position>().Any())
						{
							result.Items.Add(itemListItems);
						}
						else
						{
							result.Items.AddRange(itemListItems.Items);
						}
					}
					// Cleared even when GetItemList returns null so items are never written twice.
					items.Clear();
				}

				if (element is ServiceSpecificationGroup group)
				{
					var groupResult = GetBoQCtgy.Get(group, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);

					if (groupResult != null)
					{
						if (result.Items == null)
						{
							result.Items = new List<object>();
						}

						result.Items.Add(groupResult);
					}
				}
				else
				{
					// Shouldn't happen; only groups are left at this point
					throw new System.NotImplementedException();
				}

			}

			// Writes items that follow the last group, or all items if there was no group.
			if (items.Count > 0)
			{
				var remainingItemListItems = GetItemList.Get(items, servSpec, itemNumberLevel, elementCacheHelper, exportPlugin, gaebExportOptions);
				if (remainingItemListItems != null)
				{
					if (result.Items == null)
					{
						result.Items = new List<object>();
					}

					// When itemlist returns an itemlist (which it does only if there are no positions in the group), it's possible to skip this and directly output the items
					// of the inner itemlist, especially because GAEB XML 2.x and 3.x do only support structure nodes with BoQBody and groups starting from 3.2
					if (items.OfType<Position>().Any())
					{
						result.Items.Add(remainingItemListItems);
					}
					else
					{
						result.Items.AddRange(remainingItemListItems.Items);
					}
				}
			}

			// A body with nothing to serialize returns null so the caller can leave it out.
			if (!result.ShouldSerializeItems())
			{
				return null;
			}

			return result;
		}
	}
}
