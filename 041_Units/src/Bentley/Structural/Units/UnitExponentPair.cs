/*
 * Represents one factor of a compound unit: a unit paired with an exponent, so that "m2" is Meter
 * with 2 and "/s" is Second with -1. The pair can be written and read in two text forms. The user
 * form uses display symbols, a leading "/" for a negative exponent and "(a/b)" for common
 * fractions. The persistent form uses two-letter codes and a signed exponent in the invariant
 * culture. Parsing user text relies on ParseOptions flags to pick mass or force and absolute or
 * change temperature, while persistent codes carry that choice themselves. ConvertTo swaps the
 * unit and keeps the exponent; the remaining methods compute new exponent values.
 */
using System;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Text;
namespace Bentley.Structural.Units
{
	using Bentley.Structural.UnitsApi1;

	/// <summary>
	/// Immutable value type: both fields are readonly and are set only by the constructor, so every
	/// conversion returns a new pair.
	/// </summary>
	internal struct UnitExponentPair
	{
		private const string USER_ANGLE_DEGREE = "deg";

		private const string USER_ANGLE_RADIAN = "rad";

		private const string USER_FORCE_NEWTON = "N";

		private const string USER_FORCE_KILONEWTON = "kN";

		private const string USER_FORCE_KIP = "kip";

		private const string USER_LENGTH_MILLIMETER = "mm";

		private const string USER_LENGTH_CENTIMETER = "cm";

		private const string USER_LENGTH_METER = "m";

		private const string USER_LENGTH_FOOT = "ft";

		private const string USER_LENGTH_INCH = "in";

		private const string USER_LENGTH_YARD = "yd";

		private const string USER_MASS_OR_FORCE_KILOGRAM = "kg";

		private const string USER_MASS_OR_FORCE_POUND = "lb";

		private const string USER_MASS_OR_FORCE_TON = "Ton";

		private const string USER_MASS_OR_FORCE_TONE = "T";

		private const string USER_TEMPERATURE_CELSIUS = "°C";

		private const string USER_TEMPERATURE_FAHRENHEIT = "°F";

		private const string USER_TEMPERATURE_KELVIN = "K";

		private const string USER_TEMPERATURE_RANKINE = "°R";

		private const string USER_TIME_SECOND = "s";

		private const string USER_TIME_DAY = "d";

		private const string USER_TIME_MINUTE = "min";

		private const string USER_TIME_HOUR = "h";

		/// <summary>
		/// These lower-case forms are what FromUserString compares against after ToLower, so "N"
		/// and "n" both give Newton; "c", "f" and "r" are also accepted without the degree sign.
		/// </summary>
		private const string USER_FORCE_NEWTON_LOWER = "n";

		private const string USER_FORCE_KILONEWTON_LOWER = "kn";

		private const string USER_MASS_OR_FORCE_TON_LOWER = "ton";

		private const string USER_MASS_OR_FORCE_TONE_LOWER = "t";

		private const string USER_TEMPERATURE_CELSIUS_LOWER = "°c";

		private const string USER_TEMPERATURE_FAHRENHEIT_LOWER = "°f";

		private const string USER_TEMPERATURE_KELVIN_LOWER = "k";

		private const string USER_TEMPERATURE_RANKINE_LOWER = "°r";

		private const string USER_TEMPERATURE_CELSIUS_LOWER_OTHER = "c";

		private const string USER_TEMPERATURE_FAHRENHEIT_LOWER_OTHER = "f";

		private const string USER_TEMPERATURE_RANKINE_LOWER_OTHER = "r";

		/// <summary>
		/// Persistent codes are two letters each and are matched case-sensitively. Unlike the user
		/// symbols, they keep mass apart from force ("kg" and "kf") and absolute temperature apart
		/// from change ("ac" and "cc"), so a round trip needs no options.
		/// </summary>
		private const string PERSISTENT_ANGLE_DEGREE = "dg";

		private const string PERSISTENT_ANGLE_RADIAN = "rd";

		private const string PERSISTENT_FORCE_NEWTON = "nw";

		private const string PERSISTENT_FORCE_KILONEWTON = "kn";

		private const string PERSISTENT_FORCE_KIP = "kp";

		private const string PERSISTENT_FORCE_KILOGRAM = "kf";

		private const string PERSISTENT_FORCE_POUND = "lf";

		private const string PERSISTENT_FORCE_TON = "tf";

		private const string PERSISTENT_FORCE_TONNE = "ef";

		private const string PERSISTENT_LENGTH_MILLIMETER = "mm";

		private const string PERSISTENT_LENGTH_CENTIMETER = "cm";

		private const string PERSISTENT_LENGTH_METER = "mt";

		private const string PERSISTENT_LENGTH_FOOT = "ft";

		private const string PERSISTENT_LENGTH_INCH = "in";

		private const string PERSISTENT_LENGTH_YARD = "yd";

		private const string PERSISTENT_MASS_KILOGRAM = "kg";

		private const string PERSISTENT_MASS_POUND = "lb";

		private const string PERSISTENT_MASS_TON = "tn";

		private const string PERSISTENT_MASS_TONE = "te";

		private const string PERSISTENT_TEMPERATURE_CHANGE_Celsius = "cc";

		private const string PERSISTENT_TEMPERATURE_CHANGE_Fahrenheit = "cf";

		private const string PERSISTENT_TEMPERATURE_CHANGE_KELVIN = "ck";

		private const string PERSISTENT_TEMPERATURE_CHANGE_RANKINE = "cr";

		private const string PERSISTENT_TEMPERATURE_ABSOLUTE_CELSIUS = "ac";

		private const string PERSISTENT_TEMPERATURE_ABSOLUTE_FAHRENHEIT = "af";

		private const string PERSISTENT_TEMPERATURE_ABSOLUTE_KELVIN = "ak";

		private const string PERSISTENT_TEMPERATURE_ABSOLUTE_RANKINE = "ar";

		private const string PERSISTENT_TIME_SECOND = "se";

		private const string PERSISTENT_TIME_DAY = "dy";

		private const string PERSISTENT_TIME_MINUTE = "mn";

		private const string PERSISTENT_TIME_HOUR = "ho";

		private readonly UniversalUnit m_unit;

		/// <summary>
		/// A negative value puts the unit in the denominator; fractional values such as 0.5 are
		/// allowed.
		/// </summary>
		private readonly double m_exponent;

		public UniversalUnit Unit
		{
			[Pure]
			get
			{
				return this.m_unit;
			}
		}

		public double Exponent
		{
			[Pure]
			get
			{
				return this.m_exponent;
			}
		}

		/// <summary>
		/// Zero does not count as positive, so an exponent of 0 would also get the leading "/" in
		/// ToUserString.
		/// </summary>
		public bool IsExponentPositive
		{
			[Pure]
			get
			{
				return this.m_exponent > 0.0;
			}
		}

		public UniversalUnitType UnitType
		{
			[Pure]
			get
			{
				return this.m_unit.TypeOf();
			}
		}

		/// <summary>
		/// Passes only when every bit of the Mass flag is set in options.
		/// </summary>
		private static bool MustInterpretAsMass(Quantity.ParseOptions options)
		{
			return (options & Quantity.ParseOptions.Mass) == Quantity.ParseOptions.Mass;
		}

		private static bool MustInterpretAsAbsoluteTemperature(Quantity.ParseOptions options)
		{
			return (options & Quantity.ParseOptions.AbsoluteTemperature) == Quantity.ParseOptions.AbsoluteTemperature;
		}

		/// <summary>
		/// Several units share one symbol: "kg" serves both Kilogram and KilogramForce, and "°C"
		/// serves both CelsiusChange and Celsius. The user string therefore drops that distinction,
		/// and FromUserString recovers it from ParseOptions. Units missing from the first switch
		/// fall into the nested one, and an unlisted unit throws InvalidOperationException.
		/// </summary>
		private string UnitStringForUser()
		{
			UniversalUnit universalUnit = this.m_unit;
			switch (universalUnit)
			{
			case UniversalUnit.Degree:
				return "deg";
			case UniversalUnit.Radian:
				return "rad";
			case UniversalUnit.Newton:
				return "N";
			case UniversalUnit.KiloNewton:
				return "kN";
			case UniversalUnit.Kip:
				return "kip";
			case UniversalUnit.PoundForce:
				return "lb";
			case UniversalUnit.KilogramForce:
				return "kg";
			case UniversalUnit.TonForce:
				return "Ton";
			case UniversalUnit.TonneForce:
				return "T";
			case UniversalUnit.Millimeter:
				return "mm";
			case UniversalUnit.Centimeter:
				return "cm";
			case UniversalUnit.Meter:
				return "m";
			case UniversalUnit.Inch:
				return "in";
			case UniversalUnit.Foot:
				return "ft";
			case UniversalUnit.Yard:
				return "yd";
			default:
				switch (universalUnit)
				{
				case UniversalUnit.Kilogram:
					return "kg";
				case UniversalUnit.Pound:
					return "lb";
				case UniversalUnit.Ton:
					return "Ton";
				case UniversalUnit.Tonne:
					return "T";
				case UniversalUnit.CelsiusChange:
					return "°C";
				case UniversalUnit.FahrenheitChange:
					return "°F";
				case UniversalUnit.KelvinChange:
					return "K";
				case UniversalUnit.RankineChange:
					return "°R";
				case UniversalUnit.Celsius:
					return "°C";
				case UniversalUnit.Fahrenheit:
					return "°F";
				case UniversalUnit.Kelvin:
					return "K";
				case UniversalUnit.Rankine:
					return "°R";
				case UniversalUnit.Second:
					return "s";
				case UniversalUnit.Minute:
					return "min";
				case UniversalUnit.Hour:
					return "h";
				case UniversalUnit.Day:
					return "d";
				default:
					throw new InvalidOperationException(string.Format("The unit '{0}' is unknown", this.m_unit));
				}
			}
		}

		/// <summary>
		/// Takes the exponent text without the unit symbol and returns a signed exponent.
		/// operatorString "/" makes the exponent negative, so "/" with "2" gives -2.
		/// </summary>
		private static double ParseUserExponent(string exponentText, IFormatProvider provider, string operatorString)
		{
			int slashIndex = exponentText.IndexOf("/");
			double exponent;
			if (slashIndex != -1)
			{
				// The fraction path expects the parenthesised form that ToUserString writes. It
				// skips the first character and drops the last. For "(1/2)", slashIndex is 2, the
				// numerator is Substring(1,1) = "1", the denominator is Substring(3,1) = "2", and
				// the result is 0.5.
				double numerator = Convert.ToDouble(exponentText.Substring(1, slashIndex - 1));
				double denominator = Convert.ToDouble(exponentText.Substring(slashIndex + 1, exponentText.Length - (slashIndex + 1) - 1));
				exponent = numerator / denominator;
			}
			else
			{
				// Empty text means an implied exponent of 1, matching ToUserString, which omits
				// exponents of ±1.
				exponent = ((string.IsNullOrEmpty(exponentText) ? 1.0 : Convert.ToDouble(exponentText, provider)));
			}
			if (operatorString == "/")
			{
				exponent *= -1.0;
			}
			return exponent;
		}

		/// <summary>
		/// Gives each unit its own code. FromPersistentString must stay the exact inverse of this
		/// switch, or persisted values will not read back.
		/// </summary>
		private string UnitStringForPersistence()
		{
			UniversalUnit universalUnit = this.m_unit;
			switch (universalUnit)
			{
			case UniversalUnit.Degree:
				return "dg";
			case UniversalUnit.Radian:
				return "rd";
			case UniversalUnit.Newton:
				return "nw";
			case UniversalUnit.KiloNewton:
				return "kn";
			case UniversalUnit.PoundForce:
				return "lf";
			case UniversalUnit.Kip:
				return "kp";
			case UniversalUnit.KilogramForce:
				return "kf";
			case UniversalUnit.TonForce:
				return "tf";
			case UniversalUnit.TonneForce:
				return "ef";
			case UniversalUnit.Millimeter:
				return "mm";
			case UniversalUnit.Centimeter:
				return "cm";
			case UniversalUnit.Meter:
				return "mt";
			case UniversalUnit.Inch:
				return "in";
			case UniversalUnit.Foot:
				return "ft";
			case UniversalUnit.Yard:
				return "yd";
			default:
				switch (universalUnit)
				{
				case UniversalUnit.Kilogram:
					return "kg";
				case UniversalUnit.Pound:
					return "lb";
				case UniversalUnit.Ton:
					return "tn";
				case UniversalUnit.Tonne:
					return "te";
				case UniversalUnit.CelsiusChange:
					return "cc";
				case UniversalUnit.FahrenheitChange:
					return "cf";
				case UniversalUnit.KelvinChange:
					return "ck";
				case UniversalUnit.RankineChange:
					return "cr";
				case UniversalUnit.Celsius:
					return "ac";
				case UniversalUnit.Fahrenheit:
					return "af";
				case UniversalUnit.Kelvin:
					return "ak";
				case UniversalUnit.Rankine:
					return "ar";
				case UniversalUnit.Second:
					return "se";
				case UniversalUnit.Minute:
					return "mn";
				case UniversalUnit.Hour:
					return "ho";
				case UniversalUnit.Day:
					return "dy";
				default:
					throw new InvalidOperationException(string.Format("The unit '{0}' is unknown", this.m_unit));
				}
			}
		}

		internal UnitExponentPair(UniversalUnit unit, double exponent)
		{
			this.m_unit = unit;
			this.m_exponent = exponent;
		}

		/// <summary>
		/// The sign is carried by a leading "/" and only the magnitude is written. Meter with -2
		/// gives "/m2", and Second with -1 gives "/s".
		/// </summary>
		public string ToUserString(string exponentFormat, IFormatProvider provider)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (!this.IsExponentPositive)
			{
				stringBuilder.Append('/');
			}
			stringBuilder.Append(this.UnitStringForUser());
			// A whole number is printed with exponentFormat unless its magnitude is 1, which is
			// left implicit.
			if (this.Exponent == Math.Truncate(this.Exponent))
			{
				stringBuilder.Append((Math.Abs(this.Exponent) != 1.0) ? Math.Abs(this.Exponent).ToString(exponentFormat, provider) : string.Empty);
			}
			else if (Math.Abs(this.Exponent) == 0.5)
			{
				stringBuilder.Append("(1/2)");
			}
			else if (Math.Abs(this.Exponent) == 0.3333333333333333)
			{
				stringBuilder.Append("(1/3)");
			}
			else if (Math.Abs(this.Exponent) == 0.25)
			{
				stringBuilder.Append("(1/4)");
			}
			else if (Math.Abs(this.Exponent) == 0.2)
			{
				stringBuilder.Append("(1/5)");
			}
			else if (Math.Abs(this.Exponent) == 0.16666666666666666)
			{
				stringBuilder.Append("(1/6)");
			}
			else if (Math.Abs(this.Exponent) == 0.6666666666666666)
			{
				stringBuilder.Append("(2/3)");
			}
			else if (Math.Abs(this.Exponent) == 1.5)
			{
				stringBuilder.Append("(3/2)");
			}
			else if (Math.Abs(this.Exponent) == 2.5)
			{
				stringBuilder.Append("(5/2)");
			}
			else
			{
				stringBuilder.Append(Math.Abs(this.Exponent).ToString(exponentFormat, provider));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// unitText is lower-cased with ToLower before matching, so "T" becomes "t" (tonne) and
		/// "Ton" becomes "ton" (ton). The unit is resolved before the exponent, so an unknown unit
		/// throws ArgumentException even if the exponent text is bad.
		/// </summary>
		public static UnitExponentPair FromUserString(string unitText, Quantity.ParseOptions options, string exponentText, string operatorString, IFormatProvider provider)
		{
			UniversalUnit unit;
			switch (unitText.ToLower())
			{
			case "deg":
				unit = UniversalUnit.Degree;
				break;
			case "rad":
				unit = UniversalUnit.Radian;
				break;
			case "n":
				unit = UniversalUnit.Newton;
				break;
			case "kn":
				unit = UniversalUnit.KiloNewton;
				break;
			case "kip":
				unit = UniversalUnit.Kip;
				break;
			case "mm":
				unit = UniversalUnit.Millimeter;
				break;
			case "cm":
				unit = UniversalUnit.Centimeter;
				break;
			case "m":
				unit = UniversalUnit.Meter;
				break;
			case "in":
				unit = UniversalUnit.Inch;
				break;
			case "ft":
				unit = UniversalUnit.Foot;
				break;
			case "yd":
				unit = UniversalUnit.Yard;
				break;
			case "kg":
				// The same symbol reads as mass only when the Mass flag is set and as force
				// otherwise. This mirrors the shared symbols written by UnitStringForUser.
				unit = (UnitExponentPair.MustInterpretAsMass(options) ? UniversalUnit.Kilogram : UniversalUnit.KilogramForce);
				break;
			case "lb":
				unit = (UnitExponentPair.MustInterpretAsMass(options) ? UniversalUnit.Pound : UniversalUnit.PoundForce);
				break;
			case "ton":
				unit = (UnitExponentPair.MustInterpretAsMass(options) ? UniversalUnit.Ton : UniversalUnit.TonForce);
				break;
			case "t":
				unit = (UnitExponentPair.MustInterpretAsMass(options) ? UniversalUnit.Tonne : UniversalUnit.TonneForce);
				break;
			// A temperature reads as absolute only with the AbsoluteTemperature flag. Without it,
			// "°C" or "c" becomes CelsiusChange.
			case "°c":
			case "c":
				unit = (UnitExponentPair.MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Celsius : UniversalUnit.CelsiusChange);
				break;
			case "°f":
			case "f":
				unit = (UnitExponentPair.MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Fahrenheit : UniversalUnit.FahrenheitChange);
				break;
			case "k":
				unit = (UnitExponentPair.MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Kelvin : UniversalUnit.KelvinChange);
				break;
			case "°r":
			case "r":
				unit = (UnitExponentPair.MustInterpretAsAbsoluteTemperature(options) ? UniversalUnit.Rankine : UniversalUnit.RankineChange);
				break;
			case "s":
				unit = UniversalUnit.Second;
				break;
			case "min":
				unit = UniversalUnit.Minute;
				break;
			case "h":
				unit = UniversalUnit.Hour;
				break;
			case "d":
				unit = UniversalUnit.Day;
				break;
			default:
				throw new ArgumentException(string.Format("The unit '{0}' is unknown", unitText));
			}
			double exponent = UnitExponentPair.ParseUserExponent(exponentText, provider, operatorString);
			return new UnitExponentPair(unit, exponent);
		}

		/// <summary>
		/// The exponent is written signed, with no "/", in the invariant culture, and left out when
		/// it is exactly 1. Meter with -2 gives "mt-2", and Meter with 1 gives "mt".
		/// </summary>
		public string ToPersistentString(string exponentFormat)
		{
			return this.UnitStringForPersistence() + ((this.Exponent != 1.0) ? this.Exponent.ToString(exponentFormat, CultureInfo.InvariantCulture) : string.Empty);
		}

		/// <summary>
		/// Receives the code and the exponent text already separated. The code must match exactly,
		/// with no case folding, and an unknown code throws ArgumentException.
		/// </summary>
		public static UnitExponentPair FromPersistentString(string unitText, string exponentText)
		{
			UniversalUnit unit;
			switch (unitText)
			{
			case "dg":
				unit = UniversalUnit.Degree;
				break;
			case "rd":
				unit = UniversalUnit.Radian;
				break;
			case "nw":
				unit = UniversalUnit.Newton;
				break;
			case "kn":
				unit = UniversalUnit.KiloNewton;
				break;
			case "lf":
				unit = UniversalUnit.PoundForce;
				break;
			case "kp":
				unit = UniversalUnit.Kip;
				break;
			case "kf":
				unit = UniversalUnit.KilogramForce;
				break;
			case "tf":
				unit = UniversalUnit.TonForce;
				break;
			case "ef":
				unit = UniversalUnit.TonneForce;
				break;
			case "mm":
				unit = UniversalUnit.Millimeter;
				break;
			case "cm":
				unit = UniversalUnit.Centimeter;
				break;
			case "mt":
				unit = UniversalUnit.Meter;
				break;
			case "in":
				unit = UniversalUnit.Inch;
				break;
			case "ft":
				unit = UniversalUnit.Foot;
				break;
			case "yd":
				unit = UniversalUnit.Yard;
				break;
			case "kg":
				unit = UniversalUnit.Kilogram;
				break;
			case "lb":
				unit = UniversalUnit.Pound;
				break;
			case "tn":
				unit = UniversalUnit.Ton;
				break;
			case "te":
				unit = UniversalUnit.Tonne;
				break;
			case "cc":
				unit = UniversalUnit.CelsiusChange;
				break;
			case "cf":
				unit = UniversalUnit.FahrenheitChange;
				break;
			case "ck":
				unit = UniversalUnit.KelvinChange;
				break;
			case "cr":
				unit = UniversalUnit.RankineChange;
				break;
			case "ac":
				unit = UniversalUnit.Celsius;
				break;
			case "af":
				unit = UniversalUnit.Fahrenheit;
				break;
			case "ak":
				unit = UniversalUnit.Kelvin;
				break;
			case "ar":
				unit = UniversalUnit.Rankine;
				break;
			case "se":
				unit = UniversalUnit.Second;
				break;
			case "mn":
				unit = UniversalUnit.Minute;
				break;
			case "ho":
				unit = UniversalUnit.Hour;
				break;
			case "dy":
				unit = UniversalUnit.Day;
				break;
			default:
				throw new ArgumentException(string.Format("The unit '{0}' is unknown", unitText));
			}
			// An empty or null exponent means 1, the inverse of ToPersistentString omitting it.
			// Other text is read in the invariant culture.
			double exponent = string.IsNullOrEmpty(exponentText) ? 1.0 : Convert.ToDouble(exponentText, CultureInfo.InvariantCulture);
			return new UnitExponentPair(unit, exponent);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (!(obj is UnitExponentPair))
			{
				return false;
			}
			UnitExponentPair unitExponentPair = (UnitExponentPair)obj;
			// Compares exponents with exact double equality, so 0.5 and a computed value that
			// differs in the last bit are not equal.
			return this.m_unit == unitExponentPair.m_unit && this.m_exponent == unitExponentPair.m_exponent;
		}

		public override int GetHashCode()
		{
			// Combines the same two fields that Equals compares, so pairs that are equal hash
			// alike.
			return 31 * this.m_unit.GetHashCode() + this.m_exponent.GetHashCode();
		}

		public override string ToString()
		{
			// Uses the enum name and the exponent in the current culture, for example "Meter2".
			// Neither parser reads this form.
			return this.m_unit.ToString() + ((this.m_exponent == 1.0) ? string.Empty : this.m_exponent.ToString());
		}

		/// <summary>
		/// Only the unit is mapped through the delegate; the exponent is kept, so m2 stays squared
		/// in the target unit.
		/// </summary>
		public UnitExponentPair ConvertTo(ConvertToDelegate convert)
		{
			return new UnitExponentPair(convert(this.m_unit), this.m_exponent);
		}

		/// <summary>
		/// The target unit is chosen by the category that TypeOf reports, using the matching entry
		/// of unitSystemSpec. A None category maps to Unset. No numeric factor is computed here;
		/// only the unit and its exponent are returned.
		/// </summary>
		public UnitExponentPair ConvertTo(UnitSystemSpec unitSystemSpec)
		{
			UniversalUnit unit;
			switch (this.m_unit.TypeOf())
			{
			case UniversalUnitType.None:
				unit = UniversalUnit.Unset;
				break;
			case UniversalUnitType.Angle:
				unit = unitSystemSpec.Angle.ToUniversalUnit();
				break;
			case UniversalUnitType.Force:
				unit = unitSystemSpec.Force.ToUniversalUnit();
				break;
			case UniversalUnitType.Length:
				unit = unitSystemSpec.Length.ToUniversalUnit();
				break;
			case UniversalUnitType.Mass:
				unit = unitSystemSpec.Mass.ToUniversalUnit();
				break;
			case UniversalUnitType.TemperatureChanges:
				unit = unitSystemSpec.TemperatureChange.ToUniversalUnit();
				break;
			case UniversalUnitType.TemperatureAbsolute:
				unit = unitSystemSpec.TemperatureAbsolute.ToUniversalUnit();
				break;
			case UniversalUnitType.Time:
				unit = unitSystemSpec.Time.ToUniversalUnit();
				break;
			default:
				throw new ArgumentException("Unknown unit type");
			}
			return new UnitExponentPair(unit, this.m_exponent);
		}

		/// <summary>
		/// Returns a number, not a pair. Meter with exponent 2 raised to 1.5 gives 3.
		/// </summary>
		public double RaisedExponentTo(double power)
		{
			return this.m_exponent * power;
		}

		/// <summary>
		/// Halves the exponent: m2 gives 1, and m gives 0.5, which ToUserString writes as "(1/2)".
		/// </summary>
		public double SqrtOfExponent()
		{
			return this.m_exponent / 2.0;
		}
	}
}
