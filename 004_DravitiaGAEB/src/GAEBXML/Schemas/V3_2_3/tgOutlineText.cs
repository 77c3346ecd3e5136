namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgOutlineText {

        private bool shouldSerializeOutlTSAField;

        private System.Nullable<tgYesNo> outlTSAField;

        private tgOutlTxt outlTxtField;

        /// <remarks/>
        public tgYesNo OutlTSA {
            get
            {
                if (this.outlTSAField.HasValue) {
                    return this.outlTSAField.Value;
                }
                return tgYesNo.Yes;
            }
            set
            {
                this.outlTSAField = value;
                this.shouldSerializeOutlTSAField = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutlTSASpecified {
            get {
                return this.outlTSAField.HasValue;
            }
            set {
                if (!value) {
                    this.outlTSAField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public tgOutlTxt OutlTxt {

            get {
                if ((this.outlTxtField == null)) {
                    this.outlTxtField = new tgOutlTxt();
                }
                return this.outlTxtField;
            }
            set {
                this.outlTxtField = value;
            }
        }

        public virtual bool ShouldSerializeOutlTSA() {
            if (this.shouldSerializeOutlTSAField) {
                return true;
            }
            return this.outlTSAField != tgYesNo.Yes;
        }

        public virtual bool ShouldSerializeOutlTxt() {
            return this.outlTxtField != null;
        }
    }
}
