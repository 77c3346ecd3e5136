namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgGAEBInfo {
        
        private System.Nullable<tgGAEBInfoVersion> _version;
        
        private string _versDate;
        
        private System.Nullable<DateTime> _date;
        
        private System.Nullable<DateTime> _time;
        
        private string _progSystem;
        
        private string _progName;
        
        public tgGAEBInfoVersion Version {
            get {
                if (this._version.HasValue) {
                    return this._version.Value;
                }
                else {
                    return default(tgGAEBInfoVersion);
                }
            }
            set {
                this._version = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified {
            get {
                return this._version.HasValue;
            }
            set {
                if ((value == false)) {
                    this._version = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VersDate {
            get {
                return this._versDate;
            }
            set {
                this._versDate = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime Date {
            get {
                if (this._date.HasValue) {
                    return this._date.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._date = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this._date.HasValue;
            }
            set {
                if ((value == false)) {
                    this._date = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public DateTime Time {
            get {
                if (this._time.HasValue) {
                    return this._time.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._time = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this._time.HasValue;
            }
            set {
                if ((value == false)) {
                    this._time = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProgSystem {
            get {
                return this._progSystem;
            }
            set {
                this._progSystem = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ProgName {
            get {
                return this._progName;
            }
            set {
                this._progName = value;
            }
        }
        
        public virtual bool ShouldSerializeVersion() {
            return this._version.HasValue;
        }
        
        public virtual bool ShouldSerializeVersDate() {
            return (this._versDate != null);
        }
        
        public virtual bool ShouldSerializeDate() {
            return this._date.HasValue;
        }
        
        public virtual bool ShouldSerializeTime() {
            return this._time.HasValue;
        }
        
        public virtual bool ShouldSerializeProgSystem() {
            return (this._progSystem != null);
        }
        
        public virtual bool ShouldSerializeProgName() {
            return (this._progName != null);
        }
    }
}
