namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgtdTC {

        private bool shouldSerializeValignField;

        private bool shouldSerializeAlignField;

        private System.Collections.Generic.List<object> itemsField;

        private string classField;

        private string styleField;

        private System.Nullable<tgAttAlign> alignField;

        private string colspanField;

        private string rowspanField;

        private System.Nullable<tgAttValign> valignField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(tgdivTC))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(tgolTC))]
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(tgpTC))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(tgtableTC))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(tgulTC))]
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
        public string @class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlign align {
            get
            {
                if (this.alignField.HasValue) {
                    return this.alignField.Value;
                }
                return tgAttAlign.left;
            }
            set
            {
                this.alignField = value;
                this.shouldSerializeAlignField = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignSpecified {
            get {
                return this.alignField.HasValue;
            }
            set {
                if (!value) {
                    this.alignField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string colspan {
            get {
                return this.colspanField;
            }
            set {
                this.colspanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string rowspan {
            get {
                return this.rowspanField;
            }
            set {
                this.rowspanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttValign valign {
            get
            {
                if (this.valignField.HasValue) {
                    return this.valignField.Value;
                }
                return tgAttValign.bottom;
            }
            set
            {
                this.valignField = value;
                this.shouldSerializeValignField = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valignSpecified {
            get {
                return this.valignField.HasValue;
            }
            set {
                if (!value) {
                    this.valignField = null;
                }
            }
        }

        public virtual bool ShouldSerializeItems() {
            return this.Items != null && this.Items.Count > 0;
        }

        public virtual bool ShouldSerializealign() {
            if (this.shouldSerializeAlignField) {
                return true;
            }
            return this.alignField != tgAttAlign.left;
        }

        public virtual bool ShouldSerializevalign() {
            if (this.shouldSerializeValignField) {
                return true;
            }
            return this.valignField != tgAttValign.bottom;
        }

        public virtual bool ShouldSerializeclass() {
            return !string.IsNullOrEmpty(this.@class);
        }

        public virtual bool ShouldSerializestyle() {
            return !string.IsNullOrEmpty(this.style);
        }

        public virtual bool ShouldSerializecolspan() {
            return !string.IsNullOrEmpty(this.colspan);
        }

        public virtual bool ShouldSerializerowspan() {
            return !string.IsNullOrEmpty(this.rowspan);
        }
    }
}
