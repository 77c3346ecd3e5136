/*
 * Adapts a DorvoliaNet instance as a report position: it finds the product image from the
 * instance's image metadata and adds no rows to the dimension, air technology or comfort tables.
 */
using System;
using System.Linq;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DorvoliaNet;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem
{
    public class ReportPositionDorvoliaNetItem : ReportPositionItem
    {

        public ReportPositionDorvoliaNetItem(IProductDocumentsProvider productDocumentsProvider, DorvoliaNetInstance resultItem) : base(productDocumentsProvider, resultItem)
        {
        }

        /// <summary>
        /// Casting with as gives null if ResultItem is not a DorvoliaNetInstance.
        /// </summary>
        public DorvoliaNetInstance DorvoliaNet => ResultItem as DorvoliaNetInstance;

        public override Uri GetProductImageUri()
        {
            try
            {
                // Only the first image entry is used; it is split on '|' with empty parts dropped,
                // e.g. "a.png|b.png" gives a.png, and a missing or blank entry returns null.
                string image = DorvoliaNet.MetaProperties.Images?.FirstOrDefault();
                if (string.IsNullOrWhiteSpace(image)) return null;
                string[] images = image.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                string fileName = "";
                if (images.Any())
                {
                    fileName = images[0];
                }
                if (string.IsNullOrWhiteSpace(fileName)) return null;

                // The name is resolved under the DorvoliaNet image folder; any failure in lookup
                // or parsing returns null, so callers must treat null as "no image".
                return Images.WiImageHelper.GetImageUri("DorvoliaNet\\" + fileName);
            }
            catch
            {
                return null;
            }
        }

        public override void FillDimensions(Misc.TechnicalDataTableGenerator tableGenerator)
        {
        }

        public override void FillAirTechnology(Misc.TechnicalDataTableGenerator tableGenerator)
        {
        }

        public override void FillComfortCriteria(Misc.TechnicalDataTableGenerator tableGenerator)
        {
        }
    }
}
