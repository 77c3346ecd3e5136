using System;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin
{
	/// <summary>
	///<BR>
	///####################<BR>
	///IstEndeUhr ist
	///<BR>
	///####################<BR><BR>
	///IstEndeUhr ist<BR>
///########<BR>
///Istende-Uhrzeit.
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class IstEndeUhr_Field : GAEB_Field_Uhrzeit
	{
		private TimeSpan _Value;

		public override string GetName()
		{
			return "IstEndeUhr";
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

		public IstEndeUhr_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
