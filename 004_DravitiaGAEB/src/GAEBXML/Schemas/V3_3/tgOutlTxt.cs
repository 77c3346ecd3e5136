namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgOutlTxt {

        private tgStyle styleField;

        private System.Collections.Generic.List<object> itemsField;

        private string styleField1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public tgStyle Style {

            get {
                if ((this.styleField == null)) {
                    this.styleField = new tgStyle();
                }
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        [System.Xml.Serialization.XmlElementAttribute("TextOutlTxt", typeof(tgMLText))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this.itemsField == null)) {
                    this.itemsField = new System.Collections.Generic.List<object>();
                }
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this.styleField1;
            }
            set {
                this.styleField1 = value;
            }
        }

        public virtual bool ShouldSerializeItems() {
            return this.Items != null && this.Items.Count > 0;
        }

        public virtual bool ShouldSerializeStyle() {
            return this.styleField != null;
        }

        public virtual bool ShouldSerializestyle() {
            return !string.IsNullOrEmpty(this.style);
        }
    }
}
