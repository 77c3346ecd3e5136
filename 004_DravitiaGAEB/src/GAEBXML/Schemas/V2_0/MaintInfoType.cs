using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
using IO = System.IO;
using Xml = System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
public class MaintInfoType {
    
    private bool _shouldSerializeDeadline;
    
    private bool _shouldSerializeContrLaw;
    
    private bool _shouldSerializeContrTransTime;
    
    private bool _shouldSerializeContrTransDate;
    
    private bool _shouldSerializeProcessType;
    
    private bool _shouldSerializeMaintType;
    
    private MaintInfoTypeMaintType _maintType;
    
    private MaintInfoTypeProcessType _processType;
    
    private System.DateTime _contrTransDate;
    
    private System.DateTime? _contrTransTime;
    
    private MaintInfoTypeContrLaw? _contrLaw;
    
    private MaintInfoTypeDeadline? _deadline;
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    public MaintInfoTypeMaintType MaintType {
        get {
            return this._maintType;
        }
        set {
            this._maintType = value;
            _shouldSerializeMaintType = true;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    public MaintInfoTypeProcessType ProcessType {
        get {
            return this._processType;
        }
        set {
            this._processType = value;
            _shouldSerializeProcessType = true;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime ContrTransDate {
        get {
            return this._contrTransDate;
        }
        set {
            this._contrTransDate = value;
            _shouldSerializeContrTransDate = true;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified, DataType="time")]
    public System.DateTime ContrTransTime {
        get {
            if ((this._contrTransTime.HasValue == true)) {
                return this._contrTransTime.Value;
            }
            else {
                return default(System.DateTime);
            }
        }
        set {
            this._contrTransTime = value;
            _shouldSerializeContrTransTime = true;
        }
    }
    
    [Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContrTransTimeSpecified {
        get {
            return this._contrTransTime.HasValue;
        }
        set {
            if ((value == false)) {
                this._contrTransTime = default(System.DateTime?);
            }
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    public MaintInfoTypeContrLaw ContrLaw {
        get {
            if ((this._contrLaw.HasValue == true)) {
                return this._contrLaw.Value;
            }
            else {
                return MaintInfoTypeContrLaw.Ownnameforownaccount;
            }
        }
        set {
            this._contrLaw = value;
            _shouldSerializeContrLaw = true;
        }
    }
    
    [Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContrLawSpecified {
        get {
            return this._contrLaw.HasValue;
        }
        set {
            if ((value == false)) {
                this._contrLaw = default(MaintInfoTypeContrLaw?);
            }
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    public MaintInfoTypeDeadline Deadline {
        get {
            if ((this._deadline.HasValue == true)) {
                return this._deadline.Value;
            }
            else {
                return MaintInfoTypeDeadline.Immediate;
            }
        }
        set {
            this._deadline = value;
            _shouldSerializeDeadline = true;
        }
    }
    
    [Xml.Serialization.XmlIgnoreAttribute()]
    public bool DeadlineSpecified {
        get {
            return this._deadline.HasValue;
        }
        set {
            if ((value == false)) {
                this._deadline = default(MaintInfoTypeDeadline?);
            }
        }
    }
    private static Xml.Serialization.XmlSerializer Serializer
    {
        get
        {
            if ((serializer == null))
            {
                serializer = new Xml.Serialization.XmlSerializer(typeof(MaintInfoType));
            }
            return serializer;
        }
    }

    public virtual bool ShouldSerializeMaintType()
    {
        if (this._shouldSerializeMaintType) {
            return true;
        }
        return this.MaintType != default(MaintInfoTypeMaintType);
    }

    public virtual bool ShouldSerializeProcessType()
    {
        if (this._shouldSerializeProcessType) {
            return true;
        }
        return this.ProcessType != default(MaintInfoTypeProcessType);
    }

    public virtual bool ShouldSerializeContrTransDate()
    {
        if (this._shouldSerializeContrTransDate) {
            return true;
        }
        return this.ContrTransDate != DateTime.MinValue;
    }

    public virtual bool ShouldSerializeContrTransTime()
    {
        if (this._shouldSerializeContrTransTime) {
            return true;
        }
        DateTime? nullableDateTime = this._contrTransTime;
        DateTime defaultValue = default(DateTime);
        if (!(nullableDateTime.HasValue)) {
            return true;
        }
        return nullableDateTime.GetValueOrDefault() != defaultValue;
    }

    public virtual bool ShouldSerializeContrLaw()
    {
        if (this._shouldSerializeContrLaw) {
            return true;
        }
        MaintInfoTypeContrLaw? nullableMaintInfoTypeContrLaw = this._contrLaw;
        MaintInfoTypeContrLaw defaultValue = MaintInfoTypeContrLaw.Ownnameforownaccount;
        return !(nullableMaintInfoTypeContrLaw.GetValueOrDefault() == defaultValue & nullableMaintInfoTypeContrLaw.HasValue);
    }

    public virtual bool ShouldSerializeDeadline()
    {
        if (this._shouldSerializeDeadline) {
            return true;
        }
        MaintInfoTypeDeadline? nullableMaintInfoTypeDeadline = this._deadline;
        MaintInfoTypeDeadline defaultValue = MaintInfoTypeDeadline.Immediate;
        return !(nullableMaintInfoTypeDeadline.GetValueOrDefault() == defaultValue & nullableMaintInfoTypeDeadline.HasValue);
    }

    public virtual string Serialize()
    {
        IO.StreamReader streamReader = null;
        IO.MemoryStream memoryStream = null;
        try
        {
            memoryStream = new IO.MemoryStream();
            Xml.XmlWriterSettings xmlWriterSettings = new Xml.XmlWriterSettings();
            xmlWriterSettings.Indent = true;
            Xml.XmlWriter xmlWriter = Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
            Serializer.Serialize(xmlWriter, this);
            memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
            streamReader = new IO.StreamReader(memoryStream);
            return streamReader.ReadToEnd();
        }
        finally
        {
            if ((streamReader != null))
            {
                streamReader.Dispose();
            }
            if ((memoryStream != null))
            {
                memoryStream.Dispose();
            }
        }
    }

    public static bool Deserialize(string input, out MaintInfoType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(MaintInfoType);
        try
        {
            obj = Deserialize(input);
            return true;
        }
        catch (System.Exception e)
        {
            exception = e;
            return false;
        }
    }

    public static bool Deserialize(string input, out MaintInfoType obj)
    {
        System.Exception exception = null;
        return Deserialize(input, out obj, out exception);
    }

    public static MaintInfoType Deserialize(string input)
    {
        using (IO.StringReader stringReader = new IO.StringReader(input))
        {
            return ((MaintInfoType)(Serializer.Deserialize(Xml.XmlReader.Create(stringReader))));
        }
    }

    public static MaintInfoType Deserialize(System.IO.Stream s)
    {
        return ((MaintInfoType)(Serializer.Deserialize(s)));
    }

    public virtual bool SaveToFile(string fileName, out System.Exception exception)
    {
        exception = null;
        try
        {
            SaveToFile(fileName);
            return true;
        }
        catch (System.Exception e)
        {
            exception = e;
            return false;
        }
    }

    public virtual void SaveToFile(string fileName)
    {
        IO.StreamWriter streamWriter = null;
        try
        {
            string xmlString = Serialize();
            IO.FileInfo xmlFile = new IO.FileInfo(fileName);
            streamWriter = xmlFile.CreateText();
            streamWriter.WriteLine(xmlString);
            streamWriter.Dispose();
        }
        finally
        {
            if ((streamWriter != null))
            {
                streamWriter.Dispose();
            }
        }
    }

    public static bool LoadFromFile(string fileName, out MaintInfoType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(MaintInfoType);
        try
        {
            obj = LoadFromFile(fileName);
            return true;
        }
        catch (System.Exception e)
        {
            exception = e;
            return false;
        }
    }

    public static bool LoadFromFile(string fileName, out MaintInfoType obj)
    {
        System.Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }

    public static MaintInfoType LoadFromFile(string fileName)
    {
        using (IO.FileStream file = new IO.FileStream(fileName, IO.FileMode.Open, IO.FileAccess.Read))
        using (IO.StreamReader sr = new IO.StreamReader(file))
        {
            string xmlString = sr.ReadToEnd();
            sr.Dispose();
            file.Dispose();
            return Deserialize(xmlString);
        }
    }

    private static Xml.Serialization.XmlSerializer serializer;

}
}
