/*
 * Describes one product document for JSON exchange. Each property is read and written under the
 * JSON key named in its attribute, so renaming a C# property leaves the JSON keys unchanged, while
 * editing an attribute changes which key is matched.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Data.EFCore.Contracts;

namespace Dorvolia.Dimensioning.Entities
{
    public class ProductDocumentEntity : IEntityWithId, INotifyPropertyChanged
    {
        [JsonProperty(propertyName: "pfad")]
        public string Path { get; set; }

        [JsonProperty(propertyName: "Produkt")]
        public string[] Products { get; set; }

        [JsonProperty(propertyName: "Typ")]
        public string[] Types { get; set; }

        [JsonProperty(propertyName: "Sprache")]
        public string[] Languages { get; set; }

        [JsonProperty(propertyName: "Baureihe")]
        public string[] Models { get; set; }

        [JsonProperty(propertyName: "Beschreibung")]
        public string Version { get; set; }

        [JsonProperty(propertyName: "id")]
        public long Id { get; set; }

        /// <summary>
        /// No property setter raises this event. It fires only when OnPropertyChanged is called,
        /// and since that method is public, outside code can raise it with any name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
