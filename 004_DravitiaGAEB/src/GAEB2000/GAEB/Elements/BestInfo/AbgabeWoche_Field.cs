using System;
using System.Globalization;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	[System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class AbgabeWoche_Field : GAEB_Field_Woche
	{
		public override string GetName()
		{
			return "AbgabeWoche";
		}

		private DateTime _Value;
		public override DateTime Value
		{
			set
			{
				this._Value = GetBeginningOfWeek(value);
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
			if (this._Value == DateTime.MinValue)
			{
				return string.Empty;
			}

			int weekofyear;
			if ((int) CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(_Value) >= 1 && (int) CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(_Value) <= 3)
			{
				weekofyear = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(_Value.AddDays(3), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
			}
			else
			{
				weekofyear = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(_Value, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
			}

			var year = _Value.Year;
			if (weekofyear == 1 && _Value.Month == 12)
			{
				year++;
			}

            return string.Format("{0:00}.{1:0000}", weekofyear, year);
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			int assumedWeek, yearToSetTo;
			if (ValueToSet.Length == 7 && int.TryParse(ValueToSet.Substring(0, 2), out assumedWeek) && int.TryParse(ValueToSet.Substring(3, 4), out yearToSetTo))
			{
				if (assumedWeek >= 0 && assumedWeek <= 53)
				{
					var firstDateOfWeek = new DateTime(yearToSetTo, 1, 1);

					var daysToTargetWeek = 4 - (int) firstDateOfWeek.DayOfWeek;
					var firstDateOfCorrectWeek = firstDateOfWeek.AddDays(daysToTargetWeek);

					var weekOfYear = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(firstDateOfCorrectWeek, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

					var weekToAdjust = assumedWeek;

					if (weekOfYear <= 1)
					{
						weekToAdjust -= 1;
					}

					this._Value = firstDateOfCorrectWeek.AddDays((weekToAdjust * 7) - 3);
				}
			}
		}

		private static DateTime GetBeginningOfWeek(DateTime ValueToSet)
		{
		    var dateToReturn = new DateTime(ValueToSet.Year, ValueToSet.Month, ValueToSet.Day);
			var dayOfWeek = (int)dateToReturn.DayOfWeek - 1;

			if (dayOfWeek < 0)
			{
				dayOfWeek = dayOfWeek + 7;
			}

			return dateToReturn.AddDays(dayOfWeek * -1);
		}

		public AbgabeWoche_Field(int GivenOrder)
		{
		    this.Order = GivenOrder;
		}
	}
}
