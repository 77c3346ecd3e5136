namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;

     /// <remarks/>
     [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
     public class tgGAEBInfo {

         /// <remarks/>
         public tgVersion Version {
             get {
                 return this._version;
             }
             set {
                 this._version = value;
                 this._shouldSerializeVersion = true;
             }
         }

         /// <remarks/>
         public tgGAEBVersDate VersDate {
             get {
                 return this._versDate;
             }
             set {
                 this._versDate = value;
                 this._shouldSerializeVersDate = true;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
         public System.DateTime Date {
             get {
                 return this._date;
             }
             set {
                 this._date = value;
                 this._shouldSerializeDate = true;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
         public System.DateTime Time {
             get {
                 return this._time.GetValueOrDefault();
             }
             set {
                 this._time = value;
                 this._shouldSerializeTime = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool TimeSpecified {
             get {
                 return this._time.HasValue;
             }
             set {
                 if ((value == false)) {
                     this._time = default(System.Nullable<System.DateTime>);
                 }
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string ProgSystem {
             get {
                 return this._progSystem;
             }
             set {
                 this._progSystem = value;
             }
         }

         /// <remarks/>
         [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
         [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
         public string ProgName {
             get {
                 return this._progName;
             }
             set {
                 this._progName = value;
             }
         }

         /// <remarks/>
         public tgCertific Certific {
             get {
                 if (this._certific.HasValue) {
                     return this._certific.Value;
                 }
                 return tgCertific.Available;
             }
             set {
                 this._certific = value;
                 this._shouldSerializeCertific = true;
             }
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public bool CertificSpecified {
             get {
                 return this._certific.HasValue;
             }
             set {
                 if ((value == false)) {
                     this._certific = default(System.Nullable<tgCertific>);
                 }
             }
         }

         private bool _shouldSerializeCertific;

         private bool _shouldSerializeVersDate;

         private bool _shouldSerializeVersion;

         private bool _shouldSerializeTime;

         private bool _shouldSerializeDate;

         private tgVersion _version;

         private tgGAEBVersDate _versDate;

         private System.DateTime _date;

         private System.Nullable<System.DateTime> _time;

         private string _progSystem;

         private string _progName;

         private System.Nullable<tgCertific> _certific;

         public virtual bool ShouldSerializeDate() {
             if (this._shouldSerializeDate) {
                 return true;
             }
             return this._date != default(System.DateTime);
         }

         public virtual bool ShouldSerializeTime() {
             if (this._shouldSerializeTime) {
                 return true;
             }
             return this._time != default(System.DateTime);
         }

         public virtual bool ShouldSerializeVersion() {
             if (this._shouldSerializeVersion) {
                 return true;
             }
             return this._version != default(tgVersion);
         }

         public virtual bool ShouldSerializeVersDate() {
             if (this._shouldSerializeVersDate) {
                 return true;
             }
             return this._versDate != default(tgGAEBVersDate);
         }

         public virtual bool ShouldSerializeCertific() {
             if (this._shouldSerializeCertific) {
                 return true;
             }
             return this._certific != tgCertific.Available;
         }

         public virtual bool ShouldSerializeProgSystem() {
             return !string.IsNullOrEmpty(this.ProgSystem);
         }

         public virtual bool ShouldSerializeProgName() {
             return !string.IsNullOrEmpty(this.ProgName);
         }
     }
}
