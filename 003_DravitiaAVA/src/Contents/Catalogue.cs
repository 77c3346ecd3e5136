/*
 * Describes a catalogue as an identified element: a GAEB XML id, name, description, a
 * CatalogueType value and a free-text detail for that type. Each setter passes through
 * SetProperty, and Copy returns a duplicate that shares the Id only on request.
 */
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents
{
    public class Catalogue : IdElement
    {
        private string _gaebXmlId;
        public string GaebXmlId
        {
            get { return _gaebXmlId; }
            set { SetProperty(ref _gaebXmlId, value, nameof(GaebXmlId)); }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value, nameof(Name)); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value, nameof(Description)); }
        }

        private CatalogueType _catalogueType;
        public CatalogueType CatalogueType
        {
            get { return _catalogueType; }
            set { SetProperty(ref _catalogueType, value, nameof(CatalogueType)); }
        }

        private string _catalogueTypeDetail;
        public string CatalogueTypeDetail
        {
            get { return _catalogueTypeDetail; }
            set { SetProperty(ref _catalogueTypeDetail, value, nameof(CatalogueTypeDetail)); }
        }

        /// <summary>
        /// Assigns all five values through their setters on a new instance. When keppId is false,
        /// the copy keeps the Id a new instance starts with.
        /// </summary>
        public Catalogue Copy(bool keppId)
        {
            var copy = new Catalogue
            {
                GaebXmlId = GaebXmlId,
                CatalogueType = CatalogueType,
                Description = Description,
                Name = Name,
                CatalogueTypeDetail = CatalogueTypeDetail
            };

            if (keppId)
            {
                // The Id is assigned directly here, unlike BankingInformation.Copy, which rebuilds
                // it from its string form.
                copy.Id = Id;
            }

            return copy;
        }
    }
}
