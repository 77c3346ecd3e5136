namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgMastAgrItems {

        private System.Collections.Generic.List<object> _items;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HourItem", typeof(tgHourItem))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItemCTR", typeof(tgMarkupItemCTR))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItemOWN", typeof(tgMarkupItemOWN))]
        [System.Xml.Serialization.XmlElementAttribute("MaterialItem", typeof(tgMaterialItem))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }
    }
}
