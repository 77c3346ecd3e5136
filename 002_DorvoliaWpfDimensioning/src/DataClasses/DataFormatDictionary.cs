using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorvolia.Literals;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.DataClasses
{
    [Serializable]
    public class DataFormatDictionary : Dictionary<Unit, DataFormatInfo>
    {
        public DataFormatDictionary()
        { }

        /// <summary>
        /// This constructor ignores the serialized data and does not call the base deserialization
        /// constructor, so a deserialized instance starts empty.
        /// </summary>
        protected DataFormatDictionary(SerializationInfo serializationInfo, StreamingContext streamingContext)
        { }
    }
}
