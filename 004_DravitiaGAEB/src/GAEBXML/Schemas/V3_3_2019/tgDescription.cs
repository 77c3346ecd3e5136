namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgDescription {

        private object _item;

        private object _item1;

        private string _iD;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElementAttribute("StLNo", typeof(tgStLNo))]
        [System.Xml.Serialization.XmlElementAttribute("STLBBau", typeof(tgSTLBBau))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CompleteText", typeof(tgCompleteText))]
        [System.Xml.Serialization.XmlElementAttribute("OutlineText", typeof(tgOutlineText))]
        public object Item1 {
            get {
                return this._item1;
            }
            set {
                this._item1 = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgDescription));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }

        public virtual bool ShouldSerializeItem1() {
            return (this._item1 != null);
        }

        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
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
