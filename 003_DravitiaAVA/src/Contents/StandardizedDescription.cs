/*
 * Records which standard a description refers to: a reference type, a reference string and,
 * optionally, a structured STLB reference with its list of keys. Each property stores its value
 * through SetProperty. Copy rebuilds the nested reference and its keys field by field, so the copy
 * shares no mutable object with the original.
 */
namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// The standard text a description is taken from, e.g. an STLB-Bau or STLK reference.
    /// </summary>
    public class StandardizedDescription : BindableBase
    {
        private StandardReferenceType _standardReferenceType;
        public StandardReferenceType StandardReferenceType
        {
            get => _standardReferenceType;
            set => SetProperty(ref _standardReferenceType, value);
        }

        private string _standardReference;
        public string StandardReference
        {
            get => _standardReference;
            set => SetProperty(ref _standardReference, value);
        }

        private STLBReference _stlbReference;
        public STLBReference STLBReference
        {
            get => _stlbReference;
            set => SetProperty(ref _stlbReference, value);
        }

        /// <summary>
        /// Deep copy; the STLB reference and its keys are copied with new ids.
        /// </summary>
        public StandardizedDescription Copy()
        {
            var copy = new StandardizedDescription
            {
                StandardReferenceType = StandardReferenceType,
                StandardReference = StandardReference
            };
            // A null STLB reference stays null on the copy, and its keys are then not touched.
            if (STLBReference != null)
            {
                copy.STLBReference = new STLBReference
                {
                    VersionDate = STLBReference.VersionDate,
                    CatalogueName = STLBReference.CatalogueName,
                    Group = STLBReference.Group,
                    CostGroup = STLBReference.CostGroup,
                    ServiceArea = STLBReference.ServiceArea
                };
                // Each key becomes a new STLBKey in the same order. The copy's Keys collection
                // must already exist after construction, because entries are only added to it here
                // and never assigned.
                foreach (var key in STLBReference.Keys)
                {
                    copy.STLBReference.Keys.Add(new STLBKey
                    {
                        ArtIdentifier = key.ArtIdentifier,
                        ArtIndex = key.ArtIndex,
                        KindIdentifier = key.KindIdentifier
                    });
                }
            }
            return copy;
        }
    }
}
