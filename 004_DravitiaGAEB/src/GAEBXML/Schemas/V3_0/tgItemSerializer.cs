/*
 * Gives tgItem round trips to and from XML text, streams and files, all through one shared
 * XmlSerializer. Serialize writes indented XML into a memory stream and reads it back as a string,
 * and SaveToFile writes that string to disk. LoadFromFile reads the whole file into a string and
 * passes it to Deserialize(string). The bool-returning overloads call the throwing ones, catch any
 * exception and report it through an out parameter instead.
 */
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0 {
    using System.Xml.Serialization;

    public partial class tgItem {
        
        private static XmlSerializer serializer;

        /// <summary>
        /// Created on first access and reused by every later call, since constructing an
        /// XmlSerializer for a type builds its serialization code and is costly to repeat.
        /// </summary>
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgItem));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader reader = null;
            System.IO.MemoryStream stream = null;
            try {
                stream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Indent = true;
                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
                Serializer.Serialize(writer, this);
                // Writing leaves the position at the end of the stream, so without this rewind
                // ReadToEnd would return an empty string.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                reader = new System.IO.StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((stream != null)) {
                    stream.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                // Any failure, whether malformed XML or a wrong root element, lands in the catch
                // below, leaving obj null.
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgItem obj) {
            // The caught exception is discarded here, so this caller only learns success or
            // failure.
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgItem Deserialize(string input) {
            System.IO.StringReader stream = null;
            try {
                stream = new System.IO.StringReader(input);
                return ((tgItem)(Serializer.Deserialize(System.Xml.XmlReader.Create(stream))));
            }
            finally {
                if ((stream != null)) {
                    stream.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgItem Deserialize(System.IO.Stream s) {
            // Reads from the stream's current position and leaves the stream open, so the caller
            // keeps ownership and must dispose it.
            return ((tgItem)(Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                // CreateText creates the file or overwrites an existing one, writing UTF-8 text.
                streamWriter = xmlFile.CreateText();
                // WriteLine adds a line break after the XML, so the file ends with a newline.
                streamWriter.WriteLine(xmlString);
                // Disposing here flushes the text before the method returns, and the second
                // Dispose in finally then has no further effect.
                streamWriter.Dispose();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItem obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgItem LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                // FileMode.Open throws if the file does not exist, which the bool overload reports
                // as false.
                file = new System.IO.FileStream(@fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                // Both readers are closed before parsing so the file is not held open during
                // deserialization.
                sr.Dispose();
                file.Dispose();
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
