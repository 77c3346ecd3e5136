using Dravitia.TextConverter.Rtf;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_LVText : GAEB_FieldStruct
    {
        private string _text;
        private string _rtfText;

        #region Instanzen

        // Syntax:   [LangtextKonv] oder [ReTxKonv]
        // Anmerk: Ohne grammatikalische Schlußprüfung
        // Dieses Textfeld darf für die Aufnahme allgemeiner
        // Informationen und Anweisungen des Leistungs-
        // verzeichnisses benutzt werden

        // Der erste Zeilenvorschub muss unmittelbar hinter dem „Klammer-auf-Zeichen“ folgen, um nicht als
        // Bestandteil des Textes angesehen zu werden, wodurch Art und Umfang von Änderungen am Text insgesamt mit
        // erkennbar gemacht werden. Entsprechendes gilt für den Prüfsummenvergleich, der nur den Textbereich
        // vergleicht, beginnend unmittelbar nach der Klammer-auf.
        public string Text
        {
            get
            {
                return _text ?? (_text = RtfToText.ConvertRtfToText(_rtfText));
            }
            set
            {
                _text = RtfToText.ConvertRtfToText(value);
                _rtfText = null;
            }
        }

        // Der erste Zeilenvorschub muss unmittelbar hinter dem „Klammer-auf-Zeichen“ folgen, um nicht als
        // Bestandteil des Textes angesehen zu werden, wodurch Art und Umfang von Änderungen am Text insgesamt mit
        // erkennbar gemacht werden. Entsprechendes gilt für den Prüfsummenvergleich, der nur den Textbereich
        // vergleicht, beginnend unmittelbar nach der Klammer-auf.
        public string RtfText
        {
            get
            {
                return _rtfText ?? (_rtfText = TextToRtf.ConvertPlainTextToRtf(_text));
            }
            set
            {
                _rtfText = value;
                _text = null;
            }
        }

        #endregion Instanzen
    }
}
