namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgAddText {

        private tgMLText _outlineAddText;

        private tgFText _detailAddText;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgMLText OutlineAddText {
            get {
                if ((this._outlineAddText == null)) {
                    this._outlineAddText = new tgMLText();
                }
                return this._outlineAddText;
            }
            set {
                this._outlineAddText = value;
            }
        }

        public tgFText DetailAddText {
            get {
                if ((this._detailAddText == null)) {
                    this._detailAddText = new tgFText();
                }
                return this._detailAddText;
            }
            set {
                this._detailAddText = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAddText));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeOutlineAddText() {
            return (this._outlineAddText != null);
        }

        public virtual bool ShouldSerializeDetailAddText() {
            return (this._detailAddText != null);
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
    }
}
