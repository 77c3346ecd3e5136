using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LiefDatum_Field : GAEB_Field_Datum
	{
		public override string GetName()
		{
			return "LiefDatum";
		}

		private DateTime _Value;
		public override DateTime Value
		{
			set
			{
				this._Value = value.Date;
			}

			get
			{
				return _Value;
			}
		}

		public override bool Valid()
		{
			return this._Valid();
		}

		private bool _Valid()
		{
			return this._Value != DateTime.MinValue;
		}


		public override string ToString()
		{
			if (_Value == DateTime.MinValue)
			{
				return string.Empty;
			}

			return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
		    DateTime valueToSet;
			if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out valueToSet))
			{
				this.Value = valueToSet;
			}

		}

		public LiefDatum_Field(int GivenOrder)
		{
		    this.Order = GivenOrder;
		}
	}
}
