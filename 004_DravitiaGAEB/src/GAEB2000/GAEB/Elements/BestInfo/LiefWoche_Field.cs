namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestInfo
{
	using System.CodeDom.Compiler;
	using System;
	using System.Globalization;

	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class LiefWoche_Field : GAEB_Field_Woche
	{
		private System.DateTime _Value;

		public override string GetName()
		{
			return "LiefWoche";
		}

		public override System.DateTime Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = GetBeginningOfWeek(value);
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
            if(_Value == DateTime.MinValue)
            {
                return string.Empty;
            }

			int weekNumber;
			switch(CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(_Value))
			{
				case DayOfWeek.Monday:
				case DayOfWeek.Tuesday:
				case DayOfWeek.Wednesday:
					weekNumber = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(_Value.AddDays(3), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
					break;
                default:
					weekNumber = CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(_Value, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
					break;
			}
			int year = _Value.Year;
			if(weekNumber == 1 && _Value.Month == 12)
			{
				year++;
			}
			return $"{weekNumber:00}.{year:0000}";
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			if(ValueToSet.Length == 7 &&
				int.TryParse(ValueToSet.Substring(0, 2), out var kw) &&
				int.TryParse(ValueToSet.Substring(3, 4), out int year))
			{
                if(kw < 0 || kw > 53)
                {
                    return;
                }

				var jan1 = new DateTime(year, 1, 1);
				int daystofirstthursday = (4 - (int)jan1.DayOfWeek);
				var firstthursday = jan1.AddDays(daystofirstthursday);
				var firstweek = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(firstthursday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
				var weeknum = kw;
				if(firstweek <= 1)
				{
					--weeknum;
				}
				_Value = firstthursday.AddDays(weeknum * 7 - 3);
			};
		}

		/// <summary>
		/// Gets the Monday of the week containing the given datetime (Time is ignored)
		/// </summary>
		private static DateTime GetBeginningOfWeek(DateTime ValueToSet)
		{
			var dt = new DateTime(ValueToSet.Year, ValueToSet.Month, ValueToSet.Day);
			var dow = (int)dt.DayOfWeek - 1;
			if(dow < 0)
			{
				dow += 7;
			}
			return dt.AddDays(-dow);
		}

		public LiefWoche_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
