/*
 * Builds report data for an accessory position. It looks up the accessory's product picture
 * through the documents provider and turns it into an image URI under the Product folder. The
 * dimension, air technology, comfort and acoustic fillers are left empty, so they add nothing to
 * those tables.
 */
using Dorvolia.Wpf.Dimensioning.Reports.Misc;

namespace Dorvolia.Wpf.Dimensioning.Reports.ReportPositionItem;

using System;
using global::WiParts.Contracts;
using Logic.Dimensioning.Contracts;
using Logic.Dimensioning.Contracts.DataClasses;
using Logic.Dimensioning.Contracts.Converter;
using Dorvolia.Wpf.Images;

public class ReportPositionAccessoryItem : ReportPositionItem
{
    public ReportPositionAccessoryItem(IProductDocumentsProvider productDocumentsProvider, IPositionInfo resultItem)
        : base(productDocumentsProvider, resultItem)
    {
    }

    /// <summary>
    /// Null when the position is not an AccessoryInstance.
    /// </summary>
    public AccessoryInstance? Accessory => ResultItem as AccessoryInstance;

    public override Uri? GetProductImageUri()
    {
        string? productPicture;
        // Any exception from the lookup, including the one from a null Accessory, is swallowed, so
        // the method returns null instead of throwing.
        try
        {
            productPicture = ProductDocumentsProvider.ProductPicture(Accessory!.Accessory);
        }
        catch
        {
            productPicture = null;
        }

        if (string.IsNullOrWhiteSpace(productPicture))
        {
            return null;
        }

        // For example, a picture name x.png becomes the relative path Product\x.png.
        return WiImageHelper.GetImageUri($@"Product\{productPicture}");
    }

    public override void FillDimensions(TechnicalDataTableGenerator tableGenerator)
    {
        //Not implemented for accessories
    }

    public override void FillAirTechnology(TechnicalDataTableGenerator tableGenerator)
    {
        //Not implemented for accessories
    }

    public override void FillComfortCriteria(TechnicalDataTableGenerator tableGenerator)
    {
        //Not implemented for accessories
    }

    public override void FillAcousticData(DynamicAcousticTableGenerator dynamicAcousticTableGenerator, IOctaveStringConverter octaveStringConverter)
    {
        //Not implemented for accessories
    }
}
