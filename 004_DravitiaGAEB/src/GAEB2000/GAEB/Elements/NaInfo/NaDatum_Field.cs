using System;
using System.CodeDom.Compiler;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.NaInfo
{
	#region Generated Code

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class NaDatum_Field : GAEB_Field_Datum
	{
		public override string GetName()
		{
			return "NaDatum";
		}

		private DateTime _Value = DateTime.MinValue;
		public override DateTime Value
		{
			get { return _Value; }
			set { _Value = value.Date; }
		}

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			return _Value != DateTime.MinValue;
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
			if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out DateTime parsedDateTime))
			{
				Value = parsedDateTime;
			}
		}

		public NaDatum_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
	#endregion
}
