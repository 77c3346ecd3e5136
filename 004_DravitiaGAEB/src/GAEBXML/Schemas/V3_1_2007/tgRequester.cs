namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgRequester {

        private tgAddress addressField;

        private string requestIDNoField;

        private string requestNameField;

        private List<tgAddText> addTextField;

        /// <remarks/>
        public tgAddress Address {
            get {
                if (this.addressField == null) {
                    this.addressField = new tgAddress();
                }
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string RequestIDNo {
            get {
                return this.requestIDNoField;
            }
            set {
                this.requestIDNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string RequestName {
            get {
                return this.requestNameField;
            }
            set {
                this.requestNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText {
            get {
                if (this.addTextField == null) {
                    this.addTextField = new List<tgAddText>();
                }
                return this.addTextField;
            }
            set {
                this.addTextField = value;
            }
        }

        public virtual bool ShouldSerializeAddText() {
            return this.AddText != null && this.AddText.Count > 0;
        }

        public virtual bool ShouldSerializeAddress() {
            return this.addressField != null;
        }

        public virtual bool ShouldSerializeRequestIDNo() {
            return !string.IsNullOrEmpty(this.RequestIDNo);
        }

        public virtual bool ShouldSerializeRequestName() {
            return !string.IsNullOrEmpty(this.RequestName);
        }
    }
}
