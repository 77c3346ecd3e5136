using System;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin
{
	/// <summary>
	///<BR>
	///####################<BR>
	///VEndeUhr ist
	///<BR>
	///####################<BR><BR>
	///VEndeUhr ist<BR>
///########<BR>
///Optionale Angabe der Fertigstellungsuhrzeit
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class VEndeUhr_Field : GAEB_Field_Uhrzeit
	{
		private TimeSpan _Value;

		public override string GetName()
		{
			return "VEndeUhr";
		}

		public override TimeSpan Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = new TimeSpan(value.Hours, value.Minutes, 0);
			}
		}

		public override bool Valid()
		{
			return _Valid();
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
			TimeSpan parsedValue;
			if (TimeSpan.TryParseExact(ValueToSet, "c",
				CultureInfo.InvariantCulture, out parsedValue))
			{
				Value = parsedValue;
			}
		}

		public VEndeUhr_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
