namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgSTLBBauID {

        private string _artChrIdent;

        private string _artChIdx;

        private string _chVIdent;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ArtChrIdent {
            get {
                return this._artChrIdent;
            }
            set {
                this._artChrIdent = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ArtChIdx {
            get {
                return this._artChIdx;
            }
            set {
                this._artChIdx = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ChVIdent {
            get {
                return this._chVIdent;
            }
            set {
                this._chVIdent = value;
            }
        }

        public virtual bool ShouldSerializeArtChrIdent() {
            return (this._artChrIdent != null);
        }

        public virtual bool ShouldSerializeArtChIdx() {
            return (this._artChIdx != null);
        }

        public virtual bool ShouldSerializeChVIdent() {
            return (this._chVIdent != null);
        }
    }
}
