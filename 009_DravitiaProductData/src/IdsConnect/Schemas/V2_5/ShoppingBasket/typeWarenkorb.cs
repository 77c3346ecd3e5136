namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
	[System.Xml.Serialization.XmlRootAttribute("Warenkorb", Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/", IsNullable=false)]
	public class typeWarenkorb : IdsConnectFile {
		
		private typeWarenkorbInfo _warenkorbInfo;
		
		private typeOrder _order;
		
		private static System.Xml.Serialization.XmlSerializer serializer;

		/// <summary>
		/// Version of the file
		/// </summary>
		public override string Version => "2.5";

		/// <remarks/>
		public typeWarenkorbInfo WarenkorbInfo {
			get {
				if ((this._warenkorbInfo == null)) {
					this._warenkorbInfo = new typeWarenkorbInfo();
				}
				return this._warenkorbInfo;
			}
			set { this._warenkorbInfo = value; }
		}
		
		/// <remarks/>
		public typeOrder Order {
			get {
				if ((this._order == null)) {
					this._order = new typeOrder();
				}
				return this._order;
			}
			set { this._order = value; }
		}
		
		/// <summary>
		/// Gets the XML Serializer
		/// </summary>
		private static System.Xml.Serialization.XmlSerializer Serializer {
			get {
				if ((serializer == null)) {
					serializer = new System.Xml.Serialization.XmlSerializer(typeof(typeWarenkorb));
				}
				return serializer;
			}
		}
		
		public virtual bool ShouldSerializeWarenkorbInfo() {
			return (_warenkorbInfo != null);
		}
		
		public virtual bool ShouldSerializeOrder() {
			return (_order != null);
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
		
		public static bool Deserialize(string input, out typeWarenkorb obj, out System.Exception exception) {
			exception = null;
			obj = null;
			try {
				obj = Deserialize(input);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool Deserialize(string input, out typeWarenkorb obj) {
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}
		
		public static typeWarenkorb Deserialize(string input) {
			System.IO.StringReader stringReader = null;
			try {
				stringReader = new System.IO.StringReader(input);
				return ((typeWarenkorb)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
			}
			finally {
				if ((stringReader != null)) {
					stringReader.Dispose();
				}
			}
		}
		
		public static typeWarenkorb Deserialize(System.IO.Stream s) {
			return ((typeWarenkorb)(Serializer.Deserialize(s)));
		}
		
		public virtual bool SaveToFile(string fileName, out System.Exception exception) {
			exception = null;
			try {
				SaveToFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public virtual void SaveToFile(string fileName) {
			System.IO.StreamWriter streamWriter = null;
			try {
				string xmlString = Serialize();
				System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
				streamWriter = xmlFile.CreateText();
				streamWriter.WriteLine(xmlString);
				streamWriter.Close();
			}
			finally {
				if ((streamWriter != null)) {
					streamWriter.Dispose();
				}
			}
		}
		
		public static bool LoadFromFile(string fileName, out typeWarenkorb obj, out System.Exception exception) {
			exception = null;
			obj = null;
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception ex) {
				exception = ex;
				return false;
			}
		}
		
		public static bool LoadFromFile(string fileName, out typeWarenkorb obj) {
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}
		
		public static typeWarenkorb LoadFromFile(string fileName) {
			System.IO.FileStream file = null;
			System.IO.StreamReader sr = null;
			try {
				file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				sr = new System.IO.StreamReader(file);
				string xmlString = sr.ReadToEnd();
				sr.Close();
				file.Close();
				return Deserialize(xmlString);
			}
			finally {
				if ((file != null)) {
					file.Dispose();
				}
				if ((sr != null)) {
					sr.Dispose();
				}
			}
		}
	}
}
