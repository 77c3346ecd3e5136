namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBPrjInfoCommunication {
        
        private string _question;
        
        private string _response;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Question {
            get {
                return this._question;
            }
            set {
                this._question = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Response {
            get {
                return this._response;
            }
            set {
                this._response = value;
            }
        }
        
        public virtual bool ShouldSerializeQuestion() {
            return (this._question != null);
        }
        
        public virtual bool ShouldSerializeResponse() {
            return (this._response != null);
        }
    }
}
