/*
 * Maps a GLDF descriptive attributes block that holds a list of custom properties, written only
 * when the list has entries.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class DescriptiveAttributes {
        
        private List<DescriptiveAttributesProperty> _customProperties;
        
        /// <summary>
        /// Written as a CustomProperties wrapper with one Property child per entry. The getter
        /// creates the list on first read, so entries can be added directly.
        /// </summary>
        [XmlArrayItemAttribute("Property", IsNullable=false)]
        public List<DescriptiveAttributesProperty> CustomProperties {
            get {
                if ((this._customProperties == null)) {
                    this._customProperties = new List<DescriptiveAttributesProperty>();
                }
                return this._customProperties;
            }
            set {
                this._customProperties = value;
            }
        }
        
        public virtual bool ShouldSerializeCustomProperties() {
            return ((this._customProperties != null) 
                        && (this._customProperties.Count > 0));
        }
    }
}
