namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// In Details: 40= AG an alle, ohne Bewerbung und ohne Ausschreibung (Bsp.Konzernvergabe Tochtergesellschaft an Mutterkonzern) 50=Freihändige Vergabe allgemein 51=freihändige Vergabe nach privatem Mittelstandsprogramm 61=Verhandlungsverfahren-Basisparagraph S. 98 GWB 71= Wettbewerblicher Dialog (Punkt zw. Threads H ... P) 80=öffentliche Ausschreibung (unbeschränkt / unbeschränkt-EU) 81=beschränkte Ausschreibung 82= freihändige Vergabe ohne vorheriges Vergabeverfahren 83= freihändige Vergabe nach Öffnung eines Vergabeverfahrens (zweistufige Vergabe) 84= nachrichtliche Bekanntmachung über freihändige Vergabe 85= beschränkte Ausschreibung als Los einer EU-weiten Öffentlichen Ausschreibung (Akronym: „EU-Los“) 86= freihändige Vergabe nach vorheriger Bekanntmachung (§ 3 Abs. 3 und 4 VOB/A) 88 = Baukonzession (Konzession der öffentlichen Hand) 89=beschränkte Ausschreibung als Los einer EU-weiten Öffentlichen Ausschreibung und nach Abschluss des vorgesch. Verfahrens 93 = Direkte Vergabe ohne vorgeschalteten Wettbewerb (zul. Bedarfsträger, §8 VOB / A, nur VOB 2019) 94= Besondere Dienstleistungen (freihändige Vergabe im oberschwelligen Bereich — VOB / A, nur VOB 2019) 96= Besondere Dienstleistungen als Los zusätzlich Ausschreibung als Los einer EU-weiten Öffentlichen Ausschreibung (freihändige Vergabe im oberschwelligen Bereich und als Los — VOB / A, nur VOB 2019) 97=Besondere Dienstleistungen (freihändige Vergabe mit öffentlicher Bekanntmachung und Zulassungswettbewerb im oberschwelligen Bereich, nur VOB 2019)
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class DP_Field : GAEB_Field_enum
    {
        /// <summary>
        /// <para>This Enumeration is used as <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems" /> for the Value-Property of the class <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field" />.</para>
        /// <para>Since the original values cannot be used as names, the prefix "_" was used for the names of the Enumeration entries.</para>
        /// <para>For accessing the original values, please use the field <see cref="M:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems.ToString" />.</para>
        /// </summary>
        public enum EnumerationItems
        {
            _40,
            _50,
            _51,
            _61,
            _71,
            _80,
            _81,
            _82,
            _83,
            _84,
            _85,
            _86,
            _88,
            _89,
            _93,
            _94,
            _96,
            _97,

            // Names the converter uses for the values above, by their position.
            Item00 = _40,
            Item01 = _50,
            Item02 = _51,
            Item03 = _61,
            Item04 = _71,
            Item06 = _81,
            Item07 = _82,
            Item08 = _83,
            Item09 = _84,
            Item10 = _85,
            Item11 = _86,
            Item13 = _89,
        }

        public override string GetName() => "DP";

        private EnumerationItems? _Value;

        public EnumerationItems? Value
        {
            get => _Value;
            set
            {
                _Value = value;
            }
        }

        public override bool Valid() => _Valid();

        private bool _Valid()
        {
            return _Value != null;
        }

        /// <summary>
        /// <para>Converts the selected <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field.EnumerationItems" /> to a string.</para>
        /// <para>If the value is not set yet, the string is empty.</para>
        /// </summary>
        /// <returns>a string</returns>
        public override string ToString()
        {
            if (Value == null)
            {
                return "";
            }
            // The converter's Item.. names share their values; the code's own "_" name is written.
            return Array.Find(Enum.GetNames(typeof(EnumerationItems)), n => n[0] == '_' && Enum.Parse<EnumerationItems>(n) == Value).TrimStart('_');
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName) => ToString();

        public override void SetFromString(string ValueToSet)
        {
            if (ValueToSet == "40")
            {
                _Value = EnumerationItems._40;
            }
            else
            if (ValueToSet == "50")
            {
                _Value = EnumerationItems._50;
            }
            else
            if (ValueToSet == "51")
            {
                _Value = EnumerationItems._51;
            }
            else
            if (ValueToSet == "61")
            {
                _Value = EnumerationItems._61;
            }
            else
            if (ValueToSet == "71")
            {
                _Value = EnumerationItems._71;
            }
            else
            if (ValueToSet == "80")
            {
                _Value = EnumerationItems._80;
            }
            else
            if (ValueToSet == "81")
            {
                _Value = EnumerationItems._81;
            }
            else
            if (ValueToSet == "82")
            {
                _Value = EnumerationItems._82;
            }
            else
            if (ValueToSet == "83")
            {
                _Value = EnumerationItems._83;
            }
            else
            if (ValueToSet == "84")
            {
                _Value = EnumerationItems._84;
            }
            else
            if (ValueToSet == "85")
            {
                _Value = EnumerationItems._85;
            }
            else
            if (ValueToSet == "86")
            {
                _Value = EnumerationItems._86;
            }
            else
            if (ValueToSet == "88")
            {
                _Value = EnumerationItems._88;
            }
            else
            if (ValueToSet == "89")
            {
                _Value = EnumerationItems._89;
            }
            else
            if (ValueToSet == "93")
            {
                _Value = EnumerationItems._93;
            }
            else
            if (ValueToSet == "94")
            {
                _Value = EnumerationItems._94;
            }
            else
            if (ValueToSet == "96")
            {
                _Value = EnumerationItems._96;
            }
            else
            if (ValueToSet == "97")
            {
                _Value = EnumerationItems._97;
            }
        }

        /// <summary>
        /// Initializes a new instance of <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field" />.
        /// Please use this constructor only for writing data and use <see cref="T:Dravitia.GAEB.GAEB2000.GAEB.Elements.Vergabe.DP_Field" /> for reading Elements
        /// </summary>
        /// <param name="GivenOrder">
        /// Please insert the correct order of fields, when generating a new Element (otherwise the generated XML
        /// is in the wrong format)
        /// </param>
        public DP_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
