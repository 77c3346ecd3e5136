using System;
using System.CodeDom.Compiler;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VorgangInfo
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class VErstelldat_Field: GAEB_Field_Datum
    {
		public override string GetName()
		{
			return "VErstelldat";
		}

		private DateTime _Value;

		/// <summary>
		/// Not in attribute mode
		/// </summary>
		public override DateTime Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value.Date;
			}
		}

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if (_Value == DateTime.MinValue)
			{
				return false;
			}
			return true;
		}

        public override string ToString()
        {
            if (_Value != DateTime.MinValue)
            {
                return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
            }
            return string.Empty;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        public override void SetFromString(string ValueToSet)
		{
			DateTime datum;
			if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out datum))
			{
				Value = datum;
			}
		}

		public VErstelldat_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
