namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	using System.CodeDom.Compiler;
	using System;
	using System.Globalization;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class PrBindDatum_Field : GAEB_Field_Datum
	{
		private System.DateTime _Value;

		public override string GetName()
		{
			return "PrBindDatum";
		}

		public override System.DateTime Value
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
			return _Value != DateTime.MinValue;
		}

		public override string ToString()
		{
			return _Value == DateTime.MinValue ? string.Empty : $"{_Value.Day:00}.{_Value.Month:00}.{_Value.Year:0000}";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if(DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", CultureInfo.GetCultureInfo("de-DE"), DateTimeStyles.None, out var date))
			{
				Value = date;
			}
		}

		public PrBindDatum_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
