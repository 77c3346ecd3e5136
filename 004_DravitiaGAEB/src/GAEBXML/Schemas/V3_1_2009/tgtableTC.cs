namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgtableTC {

        private bool _shouldSerializeorg;

        private bool _shouldSerializeframe;

        private bool _shouldSerializealign;

        private System.Collections.Generic.List<tgtrTC> _tr;

        private string _class;

        private string _style;

        private tgAttAlignTable? _align;

        private string _border;

        private string _cellpadding;

        private tgAttFrame? _frame;

        private string _height;

        private string _width;

        private tgAttOrg? _org;

        [System.Xml.Serialization.XmlElementAttribute("tr")]
        public System.Collections.Generic.List<tgtrTC> tr {
            get {
                if ((this._tr == null)) {
                    this._tr = new System.Collections.Generic.List<tgtrTC>();
                }
                return this._tr;
            }
            set {
                this._tr = value;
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
        public tgAttAlignTable align {
            get {
                if ((this._align != null)) {
                    return ((tgAttAlignTable)(this._align));
                }
                else {
                    return tgAttAlignTable.left;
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
        public string border {
            get {
                return this._border;
            }
            set {
                this._border = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string cellpadding {
            get {
                return this._cellpadding;
            }
            set {
                this._cellpadding = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttFrame frame {
            get {
                if ((this._frame != null)) {
                    return ((tgAttFrame)(this._frame));
                }
                else {
                    return tgAttFrame.box;
                }
            }
            set {
                this._frame = value;
                this._shouldSerializeframe = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool frameSpecified {
            get {
                return (this._frame != null);
            }
            set {
                if ((value == false)) {
                    this._frame = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string height {
            get {
                return this._height;
            }
            set {
                this._height = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string width {
            get {
                return this._width;
            }
            set {
                this._width = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttOrg org {
            get {
                if ((this._org != null)) {
                    return ((tgAttOrg)(this._org));
                }
                else {
                    return tgAttOrg.TAB;
                }
            }
            set {
                this._org = value;
                this._shouldSerializeorg = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool orgSpecified {
            get {
                return (this._org != null);
            }
            set {
                if ((value == false)) {
                    this._org = null;
                }
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializetr() {
            return ((this.tr != null) 
                        && (this.tr.Count > 0));
        }

        public virtual bool ShouldSerializealign() {
            if (_shouldSerializealign)
            {
                return true;
            }

            return this._align != ((tgAttAlignTable)(tgAttAlignTable.left));
        }

        public virtual bool ShouldSerializeframe() {
            if (_shouldSerializeframe)
            {
                return true;
            }

            return this._frame != ((tgAttFrame)(tgAttFrame.box));
        }

        public virtual bool ShouldSerializeorg() {
            if (_shouldSerializeorg)
            {
                return true;
            }

            return this._org != ((tgAttOrg)(tgAttOrg.TAB));
        }

        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }

        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
        }

        public virtual bool ShouldSerializeborder() {
            return !(string.IsNullOrEmpty(this.border));
        }

        public virtual bool ShouldSerializecellpadding() {
            return !(string.IsNullOrEmpty(this.cellpadding));
        }

        public virtual bool ShouldSerializeheight() {
            return !(string.IsNullOrEmpty(this.height));
        }

        public virtual bool ShouldSerializewidth() {
            return !(string.IsNullOrEmpty(this.width));
        }
        #endregion
    }
}
