namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgtdTC {

        private bool _shouldSerializevalign;

        private bool _shouldSerializealign;

        private System.Collections.Generic.List<object> _items;

        private string _class;

        private string _style;

        private tgAttAlign? _align;

        private string _colspan;

        private string _rowspan;

        private tgAttValign? _valign;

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
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string @class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlign align {
            get {
                if ((this._align != null)) {
                    return ((tgAttAlign)(this._align));
                }
                else {
                    return tgAttAlign.left;
                }
            }
            set {
                this._align = value;
                this._shouldSerializealign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool alignSpecified {
            get {
                return (this._align != null);
            }
            set {
                if ((value == false)) {
                    this._align = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string colspan {
            get {
                return this._colspan;
            }
            set {
                this._colspan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string rowspan {
            get {
                return this._rowspan;
            }
            set {
                this._rowspan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttValign valign {
            get {
                if ((this._valign != null)) {
                    return ((tgAttValign)(this._valign));
                }
                else {
                    return tgAttValign.bottom;
                }
            }
            set {
                this._valign = value;
                this._shouldSerializevalign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool valignSpecified {
            get {
                return (this._valign != null);
            }
            set {
                if ((value == false)) {
                    this._valign = null;
                }
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeItems() {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }

        public virtual bool ShouldSerializealign() {
            if (_shouldSerializealign)
            {
                return true;
            }

            return this._align != ((tgAttAlign)(tgAttAlign.left));
        }

        public virtual bool ShouldSerializevalign() {
            if (_shouldSerializevalign)
            {
                return true;
            }

            return this._valign != ((tgAttValign)(tgAttValign.bottom));
        }

        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }

        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
        }

        public virtual bool ShouldSerializecolspan() {
            return !(string.IsNullOrEmpty(this.colspan));
        }

        public virtual bool ShouldSerializerowspan() {
            return !(string.IsNullOrEmpty(this.rowspan));
        }
        #endregion
    }
}
