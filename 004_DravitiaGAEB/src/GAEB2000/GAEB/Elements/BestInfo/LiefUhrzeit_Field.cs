using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LiefUhrzeit_Field : GAEB_Field_Uhrzeit
	{
		public override string GetName()
		{
			return "LiefUhrzeit";
		}

		private TimeSpan _Value;
		public override TimeSpan Value
		{
			set
			{
				this._Value = new TimeSpan(value.Hours, value.Minutes, 0);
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
			return true;
		}


		public override string ToString()
		{
			return string.Format("{0:00}:{1:00}", _Value.Hours, _Value.Minutes);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			TimeSpan parsedTime;
			var valid = TimeSpan.TryParseExact(ValueToSet, "c", CultureInfo.InvariantCulture, out parsedTime);
			if (valid)
			{
				this.Value = parsedTime;
			}
		}

		public LiefUhrzeit_Field(int GivenOrder)
		{
		    this.Order = GivenOrder;
		}
	}
}
