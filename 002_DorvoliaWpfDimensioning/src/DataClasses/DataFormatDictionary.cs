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
        /// This constructor passes the serialized data to the base deserialization
        /// constructor, so a deserialized instance keeps its stored entries.
        /// </summary>
        protected DataFormatDictionary(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        { }
    }
}
