using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
using IO = System.IO;
using Xml = System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
public class RequesterType {
    
    private AddressType _address;
    
    private string _requestIDNo;
    
    private string _requestName;
    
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
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    [StringLength(20)]
    public string RequestIDNo {
        get {
            return this._requestIDNo;
        }
        set {
            this._requestIDNo = value;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    [StringLength(60)]
    public string RequestName {
        get {
            return this._requestName;
        }
        set {
            this._requestName = value;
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
                serializer = new Xml.Serialization.XmlSerializer(typeof(RequesterType));
            }
            return serializer;
        }
    }

    public virtual bool ShouldSerializeAddText()
    {
        return ((this.AddText != null) 
                    && (this.AddText.Count > 0));
    }

    public virtual bool ShouldSerializeAddress()
    {
        return (this._address != null);
    }

    public virtual bool ShouldSerializeRequestIDNo()
    {
        return !(string.IsNullOrEmpty(this.RequestIDNo));
    }

    public virtual bool ShouldSerializeRequestName()
    {
        return !(string.IsNullOrEmpty(this.RequestName));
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

    public static bool Deserialize(string input, out RequesterType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(RequesterType);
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

    public static bool Deserialize(string input, out RequesterType obj)
    {
        System.Exception exception = null;
        return Deserialize(input, out obj, out exception);
    }

    public static RequesterType Deserialize(string input)
    {
        using (IO.StringReader stringReader = new IO.StringReader(input))
        {
            return ((RequesterType)(Serializer.Deserialize(Xml.XmlReader.Create(stringReader))));
        }
    }

    public static RequesterType Deserialize(System.IO.Stream s)
    {
        return ((RequesterType)(Serializer.Deserialize(s)));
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

    public static bool LoadFromFile(string fileName, out RequesterType obj, out System.Exception exception)
    {
        exception = null;
        obj = default(RequesterType);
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

    public static bool LoadFromFile(string fileName, out RequesterType obj)
    {
        System.Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }

    public static RequesterType LoadFromFile(string fileName)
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
