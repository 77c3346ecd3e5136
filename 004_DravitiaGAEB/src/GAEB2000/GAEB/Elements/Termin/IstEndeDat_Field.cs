using System;
using System.Globalization;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Termin
{
	/// <summary>
	///<BR>
	///####################<BR>
	///IstEndeDat ist
	///<BR>
	///####################<BR><BR>
	///IstEndeDat ist<BR>
///########<BR>
///Istendedatum, erforderlich, wenn IstEnde angegeben wird.
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class IstEndeDat_Field : GAEB_Field_Datum
	{
		private DateTime _Value;

		public override string GetName()
		{
			return "IstEndeDat";
		}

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
			return _Value != DateTime.MinValue;
		}

		public override string ToString()
		{
			if (_Value != DateTime.MinValue)
			{
				return string.Format("{0:00}.{1:00}.{2:0000}", _Value.Day, _Value.Month, _Value.Year);
			}
			else
			{
				return string.Empty;
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			DateTime parsedDate;
			if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy",
				new CultureInfo("de-DE"), DateTimeStyles.None, out parsedDate))
			{
				Value = parsedDate;
			}
		}

		public IstEndeDat_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}
	}
}
