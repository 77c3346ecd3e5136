/*
 * Builds the project-information element of a GAEB 2000 export from the project's name, short and
 * long description and, if the options allow it, its currency. Each non-blank value becomes a
 * field with the next position from a shared counter, and blank values stay null. If no field is
 * set, the method returns null.
 */
using System;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.AVA.Contents;
using PrjInfo = Dravitia.GAEB.GAEB2000.GAEB.Elements.PrjInfo;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    static class GetPrjInfo
    {
        public static PrjInfo_Element Get(Project input, GAEBExportOptions gaebExportOptions = null)
        {
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var projectInfo = input.ProjectInformation;

            var prjInfoElement = new PrjInfo_Element(1);
            var order = 0;

            // The counter only advances when a field is created, so positions stay gap-free: with
            // a blank name and a short description "X", Bez gets position 0 and Beschreib gets
            // position 1.
            prjInfoElement.Name = string.IsNullOrWhiteSpace(projectInfo.Name)
                    ? null
                    : new PrjInfo.Name_Field(order++) { Value = projectInfo.Name };

            prjInfoElement.Bez = string.IsNullOrWhiteSpace(projectInfo.DescriptionShort)
                    ? null
                    : new PrjInfo.Bez_Field(order++) { Value = projectInfo.DescriptionShort };

            prjInfoElement.Beschreib = string.IsNullOrWhiteSpace(projectInfo.Description)
                    ? null
                    : new PrjInfo.Beschreib_Field(order++) { Value = projectInfo.Description };

            // Currency fields are written only when IncludeCurrencyInformation is set; otherwise
            // Wae and WaeBez stay unset even if the project has currency values.
            if (gaebExportOptions.IncludeCurrencyInformation)
            {
                prjInfoElement.Wae = string.IsNullOrWhiteSpace(projectInfo.CurrencyShort)
                    ? null
                    : new PrjInfo.Wae_Field(order++) { Value = projectInfo.CurrencyShort };

                prjInfoElement.WaeBez = string.IsNullOrWhiteSpace(projectInfo.CurrencyLong)
                    ? null
                    : new PrjInfo.WaeBez_Field(order) { Value = projectInfo.CurrencyLong };
            }

            // An element whose contents list is empty is returned as null instead of as an empty
            // element.
            return prjInfoElement.ContentsList().Count == 0 ? null : prjInfoElement;
        }
    }
}
