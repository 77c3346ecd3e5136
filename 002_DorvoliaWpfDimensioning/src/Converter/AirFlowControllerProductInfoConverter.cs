/*
 * Turns a product class and a sub-product into either the short caption or the longer tooltip text
 * for one air-flow controller field, as a WPF multi-binding converter. Convert accepts typed
 * objects or plain strings for both inputs and takes the field key from the converter parameter.
 * It sets a constant-mode flag when the sub-product name starts with "K". The Tooltip property
 * then sends the call to GetCaption, which falls back to the field key itself, or to GetTooltip,
 * which uses glossary texts and falls back to null. Conversion is one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using Dorvolia.Logic.Common.Contracts.Exceptions;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using WiParts.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Converter
{
    using Dorvolia.Glossary;
    using static Dorvolia.Glossary.Dimensioning;

    [ValueConversion(typeof(IEnumerable<string>), typeof(string))]
    public class AirFlowControllerProductInfoConverter : IMultiValueConverter
    {
        /// <summary>
        /// Set from XAML: false yields captions and true yields tooltips, so one class serves both
        /// kinds of binding.
        /// </summary>
        public bool Tooltip { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string productClassName = null;

            // values[0] may be an IProductClass or its name as a string; anything else, including
            // null, ends the conversion with null.
            var productClass = values[0] as IProductClass;
            if (productClass != null)
            {
                productClassName = productClass.Name;
            }
            else
            {
                var className = values[0] as string;
                if (className != null)
                {
                    productClassName = className;
                }
                else
                {
                    return null;
                }
            }

            // The field key must arrive as a string parameter, for example "VMin"; without it
            // nothing can be looked up.
            var field = parameter as string;
            if (field == null)
            {
                return null;
            }

            string subProductClassName = null;
          
            // values[1] is either an IValue, whose untyped value is turned into text, or a string;
            // other inputs give null.
            IValue subProduct = values[1] as IValue;
            if (subProduct != null)
            {
                subProductClassName = subProduct.UntypedValue.ToString();
            }
            else
            {
                var subName = values[1] as string;
                if (subName != null)
                {
                    subProductClassName = subName;
                }
                else
                {
                    return null;
                }
            }

            if (!Tooltip)
            {
                // Constant mode is true when the sub-product text starts with "K", so for "VRPRO"
                // with field "VMin" the caption is "Vkonst" and otherwise "Vmin". The ?? true only
                // takes effect if the text is null.
                return GetCaption(productClassName, subProductClassName?.StartsWith("K") ?? true, field);    
            }

            return GetTooltip(productClassName, subProductClassName?.StartsWith("K") ?? true, field);
        }

        /// <summary>
        /// Maps a product name and field key to a short caption. Product names are grouped, and
        /// each group knows only some keys; an unknown key or an unknown product returns the key
        /// unchanged, so a label is still shown.
        /// </summary>
        private string GetCaption(string productName, bool constantMode, string field)
        {
            switch (productName)
            {
                case "VRUP":
                case "VRPRO":
                case "VKPRO":
                {
                    switch (field)
                    {
                        case "VMin": return constantMode ?  "Vkonst" : "Vmin";
                        case "VMid1": return "VMid";
                        case "VMax": return "VMax";
                        case "USteuMin": return "Umin";
                        case "USteuMax": return "Umax";
                    }

                    break;
                }
                case "VRE1":
                case "VKE1":
                {
                    switch (field)
                    {
                        case "VMin": return constantMode ? "OVFkonst" : "OVFmin";
                        case "VMid1": return "OVFmid1";
                        case "VMid2": return "OVFmid2";
                        case "VMax": return "OVFmax";
                        case "USteuMin": return "Umin";
                        case "USteuMax": return "Umax";
                    }
                    break;
                }
                // For DRPRO, constant mode changes the PMin caption, while VMin always reads
                // "Vmin".
                case "DRPRO":
                {
                    switch (field)
                    {
                        case "VMin": return "Vmin";
                        case "PMin": return constantMode ? "Pkonst" : "Pmin";
                        case "PMid": return "Pmid";
                        case "PMax": return "Pmax";
                        case "USteuMin": return "Umin";
                        case "USteuMax": return "Umax";
                    }
                    break;
                }
                // These products have only a minimum and a maximum; VMid keys fall through to the
                // raw key.
                case "VK2":
                case "VR1":
                {
                    switch (field)
                    {
                        case "VMin": return constantMode ? "OVFkonst" : "OVFmin";
                        case "VMax": return "OVFmax";
                    }
                    break;
                }
            }

            return field;
        }

        /// <summary>
        /// Uses the same grouping as GetCaption but returns glossary texts, and it gives null for
        /// unknown products or keys, so no tooltip is shown.
        /// </summary>
        private string GetTooltip(string productName, bool constantMode, string field)
        {
            switch (productName)
            {
                case "VRUP":
                case "VRPRO":
                case "VKPRO":
                    {
                        switch (field)
                        {
                            case "VMin": return constantMode ? AirFlowController_Target_VolumeFlow : AirFlowController_Target_MinVolumeFlow;
                            case "VMid1": return AirFlowController_Target_MidVolumeFlow;
                            // For this group, VMid2 yields an empty string rather than null.
                            case "VMid2": return "";
                            case "VMax": return AirFlowController_Target_MaxVolumeFlow;
                            case "USteuMin": return AirFlowController_MinControlVoltage;
                            case "USteuMax": return AirFlowController_MaxControlVoltage;
                        }

                        break;
                    }
                // VRE1 and VKE1 have no tooltip for the voltage keys USteuMin and USteuMax; those
                // keys fall through to null.
                case "VRE1":
                case "VKE1":
                    {
                        switch (field)
                        {
                            // In this group the minimum text is returned whether or not constant
                            // mode is set, unlike the caption.
                            case "VMin": return AirFlowController_Target_MinVolumeFlow; 
                            case "VMid1": return AirFlowController_Target_MidVolumeFlow1;
                            case "VMid2": return AirFlowController_Target_MidVolumeFlow2; 
                            case "VMax": return AirFlowController_Target_MaxVolumeFlow; 
                        }
                        break;
                    }
                case "DRPRO":
                    {
                        switch (field)
                        {
                            case "VMin": return AirFlowController_Target_MinVolumeFlow;
                            case "PMin": return constantMode ? AirFlowController_Target_Pressure : AirFlowController_Target_MinPressure;
                            case "PMid": return AirFlowController_Target_MidPressure; 
                            case "PMax": return AirFlowController_Target_MaxPressure; 
                            case "USteuMin": return AirFlowController_MinControlVoltage;
                            case "USteuMax": return AirFlowController_MaxControlVoltage;
                        }
                        break;
                    }
                case "VK2":
                case "VR1":
                    {
                        switch (field)
                        {
                            case "VMin": return constantMode ? AirFlowController_Target_VolumeFlow : AirFlowController_Target_MinVolumeFlow;
                            case "VMax": return AirFlowController_Target_MaxVolumeFlow; 
                        }
                        break;
                    }
                case "": return null;
            }

            return null;
        }


        /// <summary>
        /// Display only: writing back through this binding throws NoBackwardConversionException.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NoBackwardConversionException(this);
        }
    }
}
