using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
using IO = System.IO;
using Xml = System.Xml;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class CTRTypeInsAs {
    private bool _shouldSerializeInsAsDate;
    
    private string _insAsName;
    
    private System.DateTime _insAsDate;
    
    private string _insAsNo;
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    [StringLength(60)]
    public string InsAsName {
        get {
            return this._insAsName;
        }
        set {
            this._insAsName = value;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime InsAsDate {
        get {
            return this._insAsDate;
        }
        set {
            this._insAsDate = value;
            _shouldSerializeInsAsDate = true;
        }
    }
    
    [Xml.Serialization.XmlElementAttribute(Form=Xml.Schema.XmlSchemaForm.Unqualified)]
    [StringLength(20)]
    public string InsAsNo {
        get {
            return this._insAsNo;
        }
        set {
            this._insAsNo = value;
        }
    }
    
    private static Xml.Serialization.XmlSerializer Serializer
    {
        get
        {
            if ((serializer == null))
            {
                serializer = new Xml.Serialization.XmlSerializer(typeof(CTRTypeInsAs));
            }
            return serializer;
        }
    }

    public virtual bool ShouldSerializeInsAsDate()
    {
        if (this._shouldSerializeInsAsDate) {
            return true;
        }
        return this.InsAsDate != DateTime.MinValue;
    }

    public virtual bool ShouldSerializeInsAsName()
    {
        return !(string.IsNullOrEmpty(this.InsAsName));
    }

    public virtual bool ShouldSerializeInsAsNo()
    {
        return !(string.IsNullOrEmpty(this.InsAsNo));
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

    public static bool Deserialize(string input, out CTRTypeInsAs obj, out System.Exception exception)
    {
        exception = null;
        obj = default(CTRTypeInsAs);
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

    public static bool Deserialize(string input, out CTRTypeInsAs obj)
    {
        System.Exception exception = null;
        return Deserialize(input, out obj, out exception);
    }

    public static CTRTypeInsAs Deserialize(string input)
    {
        using (IO.StringReader stringReader = new IO.StringReader(input))
        {
            return ((CTRTypeInsAs)(Serializer.Deserialize(Xml.XmlReader.Create(stringReader))));
        }
    }

    public static CTRTypeInsAs Deserialize(System.IO.Stream s)
    {
        return ((CTRTypeInsAs)(Serializer.Deserialize(s)));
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

    public static bool LoadFromFile(string fileName, out CTRTypeInsAs obj, out System.Exception exception)
    {
        exception = null;
        obj = default(CTRTypeInsAs);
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

    public static bool LoadFromFile(string fileName, out CTRTypeInsAs obj)
    {
        System.Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }

    public static CTRTypeInsAs LoadFromFile(string fileName)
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
