namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Xml.Serialization;
    using System.Linq;

     [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
     [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
     public class tgCOInfo {

         private string _cONo;

         private System.Nullable<tgCOPhase> _cOPhase;

         private bool _shouldSerializeCOPhase;

         private System.Nullable<tgCOStatus> _cOStatus;

         private bool _shouldSerializeCOStatus;

         private System.Nullable<tgCOInfoCOInit> _cOInit;

         private bool _shouldSerializeCOInit;

         private tgFText _cOReas;

         private string _refBoQCOInfo;

         private System.Nullable<System.DateTime> _cODate;

         private bool _shouldSerializeCODate;

         [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
         public string CONo {
             get {
                 return this._cONo;
             }
             set {
                 this._cONo = value;
             }
         }

         public tgCOPhase COPhase {
             get {
                 if (this._cOPhase.HasValue) {
                     return this._cOPhase.Value;
                 }
                 else {
                     return tgCOPhase.CallChangOrder;
                 }
             }
             set {
                 this._cOPhase = value;
                 this._shouldSerializeCOPhase = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COPhaseSpecified {
             get {
                 return this._cOPhase.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOPhase = null;
                 }
             }
         }

         public tgCOStatus COStatus {
             get {
                 if (this._cOStatus.HasValue) {
                     return this._cOStatus.Value;
                 }
                 else {
                     return tgCOStatus.Recog;
                 }
             }
             set {
                 this._cOStatus = value;
                 this._shouldSerializeCOStatus = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COStatusSpecified {
             get {
                 return this._cOStatus.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOStatus = null;
                 }
             }
         }

         public tgCOInfoCOInit COInit {
             get {
                 if (this._cOInit.HasValue) {
                     return this._cOInit.Value;
                 }
                 else {
                     return tgCOInfoCOInit.Owner;
                 }
             }
             set {
                 this._cOInit = value;
                 this._shouldSerializeCOInit = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool COInitSpecified {
             get {
                 return this._cOInit.HasValue;
             }
             set {
                 if (value == false) {
                     this._cOInit = null;
                 }
             }
         }

         public tgFText COReas {
             get {
                 if ((this._cOReas == null)) {
                     this._cOReas = new tgFText();
                 }
                 return this._cOReas;
             }
             set {
                 this._cOReas = value;
             }
         }

         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string RefBoQCOInfo {
             get {
                 return this._refBoQCOInfo;
             }
             set {
                 this._refBoQCOInfo = value;
             }
         }

         [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
         public System.DateTime CODate {
             get {
                 if (this._cODate.HasValue) {
                     return this._cODate.Value;
                 }
                 else {
                     return default(System.DateTime);
                 }
             }
             set {
                 this._cODate = value;
                 this._shouldSerializeCODate = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool CODateSpecified {
             get {
                 return this._cODate.HasValue;
             }
             set {
                 if (value == false) {
                     this._cODate = null;
                 }
             }
         }

         public virtual bool ShouldSerializeCOPhase() {

    if (this._shouldSerializeCOPhase)
    {
    	return true;
    }
             return !(this._cOPhase.HasValue && this._cOPhase.Value == tgCOPhase.CallChangOrder);
         }

         public virtual bool ShouldSerializeCOStatus() {

    if (this._shouldSerializeCOStatus)
    {
    	return true;
    }
             return !(this._cOStatus.HasValue && this._cOStatus.Value == tgCOStatus.Recog);
         }

         public virtual bool ShouldSerializeCOInit() {

    if (this._shouldSerializeCOInit)
    {
    	return true;
    }
             return !(this._cOInit.HasValue && this._cOInit.Value == tgCOInfoCOInit.Owner);
         }

         public virtual bool ShouldSerializeCODate() {

    if (this._shouldSerializeCODate)
    {
    	return true;
    }
             return !(this._cODate.HasValue && this._cODate.Value == default(System.DateTime));
         }

         public virtual bool ShouldSerializeCOReas() {

    return this._cOReas != null;
         }

         public virtual bool ShouldSerializeCONo()
         {
             return !string.IsNullOrEmpty(this.CONo);
         }
         public virtual bool ShouldSerializeRefBoQCOInfo()
         {
             return !string.IsNullOrEmpty(this.RefBoQCOInfo);
         }
     }
}
