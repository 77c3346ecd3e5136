using System;
using Dravitia.AVA;
using Dravitia.ProductData.IdsConnect.Conversion;
using Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket;

namespace Dravitia.ProductData.IdsConnect
{
	/// <summary>
	/// Conversion tools for <see cref="Project"/>
	/// </summary>
	public static class IdsConnectConverter
	{
		/// <summary>
		/// Generates an AVA v2.0 <see cref="Project"/> from the given <see cref="IdsConnectFile"/>
		/// </summary>
		/// <param name="idsConnectFile">The <see cref="IdsConnectFile"/> with orders to convert</param>
		/// <returns>Returns an AVA (v2.0) <see cref="Project"/>, representing the given IDS Connect orders</returns>
		public static Project ToAva(this IdsConnectFile idsConnectFile)
		{
			if (idsConnectFile == null)
			{
				throw new ArgumentNullException(nameof(idsConnectFile));
			}

			// Only the version 2.5 shopping basket type is convertible; any other IdsConnectFile
			// subclass falls through to the exception.
			if (idsConnectFile is typeWarenkorb typeWarenkorb)
			{
				var converter = new IdsConnectToAva(typeWarenkorb);
				return converter.ToAvaProject();
			}

			// Reached for IdsConnectFile subclasses other than typeWarenkorb.
			throw new Exception("Unknown IdsConnectFile type encountered.");
		}

		/// <summary>
		/// Generates an IDS Connect v2.5 <see cref="typeWarenkorb"/> element to save a XML file from the given AVA <see cref="Project"/>.
		/// </summary>
		/// <param name="project">The AVA <see cref="Project"/> to convert</param>
		/// <returns>Returns an IDS Connect v2.5 <see cref="typeWarenkorb"/> element</returns>
		public static typeWarenkorb FromAva_V2_5(this Project project)
		{
			if (project == null)
			{
				throw new ArgumentNullException(nameof(project));
			}

			// The conversion is always to version 2.5, whatever the project holds.
			var converter = new IdsConnectFromAva(project);
			return converter.FromAvaProject();
		}
	}
}
