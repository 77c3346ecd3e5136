/*
 * Extends OenormProperties with a bindable undivided-position flag; the Copy override returns a
 * new instance carrying OpeningTextIsFreeText, OriginCode and this flag.
 */
namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class OenormNoteTextProperties : OenormProperties
    {
        private bool _isUndividedPosition;

        public bool IsUndividedPosition
        {
            get => _isUndividedPosition;
            set => SetProperty(ref _isUndividedPosition, value);
        }

        public override OenormNoteTextProperties Copy()
        {
            return new OenormNoteTextProperties
            {
                OpeningTextIsFreeText = OpeningTextIsFreeText,
                OriginCode = OriginCode,
                IsUndividedPosition = IsUndividedPosition
            };
        }
    }
}
