using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
using IO = System.IO;
using Xml = System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
public class OWNType {
    
    private bool _shouldSerializeCntryType;
    
    private AddressType _address;
    
    private string _dPNo;
    
    private string _awardNo;
    
    private string _acctRecNo;
    
    private CntryType _cntryType;
    
    private string _cntryName;
    
    private System.Collections.Generic.List<Text> _addText;
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    public AddressType Address {
        get {
            if ((this._address == null)) {
                this._address = new AddressType();
            }
            return this._address;
        }
        set {
            this._address = value;
        }
    }
    
    [StringLength(8)]
    public string DPNo {
        get {
            return this._dPNo;
        }
        set {
            this._dPNo = value;
        }
    }

    [StringLength(15)]
    public string AwardNo {
        get {
            return this._awardNo;
        }
        set {
            this._awardNo = value;
        }
    }

    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    [StringLength(20)]
    public string AcctRecNo {
        get {
            return this._acctRecNo;
        }
        set {
            this._acctRecNo = value;
        }
    }
    
    public CntryType CntryType {
        get {
            return this._cntryType;
        }
        set {
            this._cntryType = value;
            _shouldSerializeCntryType = true;
        }
    }
    
    [StringLength(3)]
    public string CntryName {
        get {
            return this._cntryName;
        }
        set {
            this._cntryName = value;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute("AddText")]
    public System.Collections.Generic.List<Text> AddText
    {
        get
        {
            if ((this._addText == null)) {
                this._addText = new System.Collections.Generic.List<Text>();
            }
            return this._addText;
        }
        set
        {
            this._addText = value;
        }
    }

    private static Xml.Serialization.XmlSerializer Serializer
    {
        get
        {
            if ((serializer == null))
            {
                serializer = new Xml.Serialization.XmlSerializer(typeof(OWNType));
            }
            return serializer;
        }
    }

    public virtual bool ShouldSerializeAddText()
    {
        return ((this.AddText != null) 
                    && (this.AddText.Count > 0));
    }

    public virtual bool ShouldSerializeCntryType()
    {
        if (this._shouldSerializeCntryType) {
            return true;
        }
        return this.CntryType != default(CntryType);
    }

    public virtual bool ShouldSerializeAddress()
    {
        return (this._address != null);
    }

    public virtual bool ShouldSerializeDPNo()
    {
        return !(string.IsNullOrEmpty(this.DPNo));
    }

    public virtual bool ShouldSerializeAwardNo()
    {
        return !(string.IsNullOrEmpty(this.AwardNo));
    }

    public virtual bool ShouldSerializeAcctRecNo()
    {
        return !(string.IsNullOrEmpty(this.AcctRecNo));
    }

    public virtual bool ShouldSerializeCntryName()
    {
        return !(string.IsNullOrEmpty(this.CntryName));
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

    public static bool Deserialize(string input, out OWNType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(OWNType);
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

    public static bool Deserialize(string input, out OWNType obj)
    {
        System.Exception exception = null;
        return Deserialize(input, out obj, out exception);
    }

    public static OWNType Deserialize(string input)
    {
        using (IO.StringReader stringReader = new IO.StringReader(input))
        {
            return ((OWNType)(Serializer.Deserialize(Xml.XmlReader.Create(stringReader))));
        }
    }

    public static OWNType Deserialize(System.IO.Stream s)
    {
        return ((OWNType)(Serializer.Deserialize(s)));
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

    public static bool LoadFromFile(string fileName, out OWNType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(OWNType);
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

    public static bool LoadFromFile(string fileName, out OWNType obj)
    {
        System.Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }

    public static OWNType LoadFromFile(string fileName)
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
