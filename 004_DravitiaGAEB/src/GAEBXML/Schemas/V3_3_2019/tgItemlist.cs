namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgItemlist {

        private System.Collections.Generic.List<object> _items;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Item", typeof(tgItem))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItem", typeof(tgMarkupItem))]
        [System.Xml.Serialization.XmlElementAttribute("MastAgrItems", typeof(tgMastAgrItems))]
        [System.Xml.Serialization.XmlElementAttribute("PerfDescr", typeof(tgPerfDescr))]
        [System.Xml.Serialization.XmlElementAttribute("Remark", typeof(tgRemark))]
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
