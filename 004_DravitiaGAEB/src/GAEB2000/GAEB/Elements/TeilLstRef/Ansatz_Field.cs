using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.TeilLstRef
{
	/// <summary>
	///<BR>
	///####################<BR>
	///Ansatz ist
	///<BR>
	///####################<BR><BR>
	///Ansatz ist<BR>
///########<BR>
///Grundlage der Angebotsmengenermittlung
///<br>
///####################<BR><BR>
///      
	/// </summary>
	[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
	public class Ansatz_Field : GAEB_Field_MathFormel
	{
		private string _Value;

		public GAEB2000MathFormelCalculator.CalculationResult Result { get; private set; }

		public override string GetName()
		{
			return "Ansatz";
		}

		public override string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				Result = new GAEB2000MathFormelCalculator.CalculationResult(value);
				_Value = value;
			}
		}

		public override bool Valid()
		{
			return _Valid();
		}

		private bool _Valid()
		{
			if (_Value == null)
			{
				return false;
			}
			if (_Value.Length > 4000)
			{
				return false;
			}
			if (!Result.Valid) { return false; }
			return true;
		}

		public override string ToString()
		{
			if (_Value != null)
			{
				return _Value;
			}
			else
			{
				return "";
			}
		}

		public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
		{
			return ToString();
		}

		public override void SetFromString(string ValueToSet)
		{
			Value = ValueToSet;
		}

		public Ansatz_Field(int GivenOrder)
		{
			Order = GivenOrder;
		}

	}
}
