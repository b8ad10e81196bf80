using System;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace JalnoVio.EngrUnits
{
/// <summary>
/// Base class for "Pressure" units of measure.
/// </summary>
[Serializable]
public class Pressure : IComparable, IFormattable
{
  /// <summary>
  /// Enumeration of supported "Pressure" units of measure.
  /// </summary>
  public enum Type { Atmosphere, Bar, 
                     Barad, Barye, DyneSqCentimeter, Gigapascal, Hectopascal,
                     KilogramSqCentimeter, KilogramSqDecimeter, 
                     KilogramSqMeter, KilogramSqMillimeter, 
                     Kilopascal, KilopoundSqInch, KilopoundSqFoot, 
                     Megapascal, Microbar, Millibar, 
                     Millitorr, NewtonSqMeter, OunceSquareInch, 
                     Pascal, PoundSqFoot, PoundSqInch, 
                     PoundalSqFoot, PoundalSqInch, 
                     TonSqFoot, TonSqInch, 
                     TonneSqMeter, TonneSqCentimeter,
                     TonLongSqFoot, TonLongSqInch, Torr, 
                     /// <summary>
                     /// Entries is not a unit. It equals the unit count, 32, and the label matching
                     /// code returns it as the no-match result.
                     /// </summary>
                     Entries };

  // Data Members
  static double[] mFactor;
  /// <summary>
  /// The label tables and the factor table are indexed by the integer value of Type, so all of them
  /// must follow the enum order.
  /// </summary>
  static string[] labeltags;
  static string[] labels;
  static string[] vlabels;
  static int entries;
  static double equalityTol;

  static string Labelled_String_Format;
  static string Convert_Symbol; 

  /// <summary>
  /// Class-wide unit for every stored intVal. Stored values are not rescaled when it changes, so
  /// existing objects are then read in the new unit.
  /// </summary>
  static Type intType = Type.KilopoundSqInch;

  /// <summary>
  /// Per-object unit for display, ExtValue and Set(double).
  /// </summary>
  Type extType;
  /// <summary>
  /// Always in intType units.
  /// </summary>
  double intVal;

  // Static Constructor
  static Pressure()
  {
    // Must match the number of units in Type. The size checks below enforce it for both tables.
    entries = 32;
    // Each factor is how many of that unit make one pound per square inch, so PoundSqInch is 1.0.
    // Converting from a to b multiplies by mFactor[b] / mFactor[a]; one atmosphere is 1.0 /
    // 0.06804596979536914, about 14.696 psi. Barad, Barye, DyneSqCentimeter and Microbar share one
    // factor, as do Pascal and NewtonSqMeter, and Hectopascal and Millibar, so converting among
    // them keeps the number and changes only the label.
    mFactor = new double[]
      {   
        0.06804596979536914,      //Atm 
        0.06894757889515778,      //Bar
        68947.57889515779,        //Barad
        68947.57889515779,        //Barye
        68947.57889515779,        //DyneSqcm
        6.894757889515778e-06,    //GigaPa
        68.94757889515779,        //HPa
        0.07030696404496722,      //KcmSq
        7.030696404496724,        //KdmSq
        703.0696404496724,        //KmSq
        0.0007030696404496724,    //Kmm Sq
        6.894757889515779,        //kpa
        0.001,                    //Kpsi
        0.144,                    //KpFt
        0.006894757889515779,     //Mpa
        68947.57889515779,        //Microbar
        68.94757889515779,        //Mbar
        51714.93704448055,        //MTorr
        6894.757889515779,        //Npm
        16,                       //Ouncesqin
        6894.757889515779,        //Pa
        144,                      //Pound per square foot
        1.0,                      //Pounds per square inch
        4633.062992125984,        //Pdl per square ft
        32.17404855643044,        //Pdl per square in
        0.072,                    //ton per square ft
        0.0005,                   //ton per square in
        0.7030696404496724,       //Ton Meter square
        7.030696404496723e-05,    //Ton Cm square
        0.06428571428571428,      //Ton long per ft
        0.0004464285714285714,    //Ton long per in 
        51.71493704448055         //Torr
      };
    labeltags = new string[]
      { "Pressure_Atmosphere", "Pressure_Bar", 
        "Pressure_Barad", "Pressure_Barye", "Pressure_DyneSqCentimeter", "Pressure_Gigapascal", "Pressure_Hectopascal",
        "Pressure_KilogramSqCentimeter", "Pressure_KilogramSqDecimeter",
        "Pressure_KilogramSqMeter", "Pressure_KilogramSqMillimeter",
        "Pressure_Kilopascal", "Pressure_KilopoundSqInch", "Pressure_KilopoundSqFoot",
        "Pressure_Megapascal", "Pressure_Microbar", "Pressure_Millibar",
        "Pressure_Millitorr", "Pressure_NewtonSqMeter", "Pressure_OunceSquareInch",
        "Pressure_Pascal", "Pressure_PoundSqFoot", "Pressure_PoundSqInch",
        "Pressure_PoundalSqFoot", "Pressure_PoundalSqInch",
        "Pressure_TonSqFoot", "Pressure_TonSqInch",
        "Pressure_TonneSqMeter", "Pressure_TonneSqCentimeter",
        "Pressure_TonLongSqFoot", "Pressure_TonLongSqInch", "Pressure_Torr"
      };
    // Relative tolerance for CompareTo, Equals and the equality operators.
    equalityTol = 1.0e-12;

    // Labels come from the current culture of the first thread to use the class and are cached for
    // the process. That thread's UI culture is also set here.
    CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.Name, false);
    System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
    // An exception thrown in this constructor surfaces as TypeInitializationException and leaves
    // the class unusable.
    ResourceManager rm = new ResourceManager("EngrUnits.EngrUnits",
      Assembly.GetExecutingAssembly());

    // One factor and one label key per unit are required, because all are looked up by the same
    // index.
    if (mFactor.Length != entries)
      throw new ApplicationException("Factor table size mismatch");
    if (labeltags.Length != entries)
      throw new ApplicationException("Label-Tags table size mismatch");
    labels = new string[entries];
    vlabels = new string[entries];
    for (int n = 0; n < entries; n++)
    {
      labels[n] = rm.GetString(labeltags[n]);
      if (labels[n].Length == 0)
        throw new ApplicationException("Missing Standard Label");
    }
    for (int n = 0; n < entries; n++)
    {
      // Verbose keys are the standard keys with a "V" prefix, such as "VPressure_Torr".
      vlabels[n] = rm.GetString("V" + labeltags[n]);
      if (vlabels[n].Length == 0)
        throw new ApplicationException("Missing Verbose Label");
    }
    // Receives the formatted number as {0} and the unit label as {1}.
    Labelled_String_Format = rm.GetString("Labelled_String_Format");
    if (Labelled_String_Format.Length == 0)
      throw new ApplicationException("Missing Labelled_String_Format");
    // During parsing, this text beside a unit label with no number changes only the display unit.
    Convert_Symbol = rm.GetString("Convert_Symbol");
    if (Convert_Symbol.Length == 0)
      throw new ApplicationException("Missing Convert_Symbol"); 
  }  

  /// <summary>
  /// Constructor.
  /// </summary>
  public Pressure() 
  {
    Reset();
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <param name="val">Value expressed in current internal units.</param>
  public Pressure(double val) 
  {
    // val is read in intType, which also becomes the display unit.
    Set(val, intType);
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <param name="val">Value expressed in specified units.</param>
  /// <param name="type">Units of specified value.</param>
  public Pressure(double val, Type type) 
  {
    // Order matters: the ExtValue setter converts from extType, so the unit must be set before the
    // value. Pressure(100, Type.PoundSqInch) stores 100 * (0.001 / 1.0) = 0.1 in the default
    // KilopoundSqInch unit.
    ExtType = type;
    ExtValue = val;
  }

  /// <summary>
  /// Disposal method (currently does nothing).
  /// </summary>
  public virtual void Dispose() 
  {
  }

  /// <summary>
  /// Resets the object's current value to zero.
  /// (External units revert to the internal units.)
  /// </summary>
  public void Reset() 
  {
    intVal = 0;
    extType = intType;
  }

  /// <summary>
  /// Sets the current value, expressed in the object's current external <see cref="Pressure.Type">units</see>.
  /// <seealso cref="Pressure.Type"/>
  /// </summary>
  /// <param name="val">Value expressed in current external units.</param>
  public void Set(double val)
  {
    // Reads val in the current extType, which stays as it is.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)extType]);
  }

  /// <summary>
  /// Sets the current value, expressed in the specified <see cref="Pressure.Type">units</see>, which become the new external units.
  /// <seealso cref="Pressure.Type"/>
  /// </summary>
  /// <param name="val">Value expressed in specified units.</param>
  /// <param name="type">Units of specified value.</param>
  public void Set(double val, Type type)
  {
    // The conversion uses the new unit before it is stored as extType.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)type]);
    extType = type;
  }

  /// <summary>
  /// Returns string corresponding to specified <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="type">units of string to be returned</param>
  /// <returns>Abbreviated form of specified units.</returns>
  public static string UnitLabelStd(Type type) 
  {
    return labels[(int)type];
  }

  /// <summary>
  /// Returns string corresponding to specified <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="type">units of string to be returned</param>
  /// <returns>Fully expanded form of specified units.</returns>
  public static string UnitLabelVer(Type type) 
  {
    return vlabels[(int)type];
  }

  /// <summary>
  /// Returns string containing abbreviated form of "external" <see cref="Pressure.Type">units</see>).
  /// </summary>
  public string LabelStd 
  { 
    get { return labels[(int)extType]; } 
  }

  /// <summary>
  /// Returns string containing fully expanded form of "external" <see cref="Pressure.Type">units</see>.
  /// </summary>
  public string LabelVer 
  { 
    get { return vlabels[(int)extType]; } 
  }

  /// <summary>
  /// Implicit operator <see cref="Pressure.Type">object</see> to double; returns current value.
  /// </summary>
  /// <param name="val"><see cref="Pressure.Type">object</see> whose current value is required.</param>
  /// <returns>Current magnitude of the object.</returns>
  public static implicit operator double(Pressure val)
  {
    // Returns the internal value, so Pressure(100, Type.PoundSqInch) converts to 0.1 with the
    // default KilopoundSqInch unit.
    return val.intVal;
  }

  /// <summary>
  /// Implicit operator double to <see cref="Pressure.Type">object</see>; changes current value.
  /// </summary>
  /// <param name="val">Value that will become the object's current value.</param>
  /// <returns>New object.</returns>
  public static implicit operator Pressure(double val)
  { 
    // The double is read in intType.
    return new Pressure(val);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="type">Desired units for conversion.</param>
  /// <returns>Value in desired (external) units.</returns>
  public double As(Type type)
  {
    // With the default KilopoundSqInch unit, intVal 1 asked in Pascal gives 6894.757889515779 /
    // 0.001 = 6894757.889515779.
    return intVal * (mFactor[(int)type] / mFactor[(int)intType]);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="src">Value to be expressed with desired units.</param>
  /// <param name="dstType">Desired <see cref="Pressure.Type">units</see>.</param>
  /// <returns>Value expressed in desired units.</returns>
  public static double As(double src, Type dstType)
  {
    // src must be in the class-wide intType.
    return src * (mFactor[(int)dstType] / mFactor[(int)intType]);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Pressure.Type">units</see> (from specified <see cref="Pressure.Type">units</see>).
  /// </summary>
  /// <param name="src">Value to be expressed with desired units.</param>
  /// <param name="srcType">Units of <i>src</i>.</param>
  /// <param name="dstType">Desired <see cref="Pressure.Type">units</see>.</param>
  /// <returns>Value expressed in desired units.</returns>
  public static double As(double src, Type srcType, Type dstType)
  {
    return src * (mFactor[(int)dstType] / mFactor[(int)srcType]);
  }

  /// <summary>
  /// Returns a multiplicative factor that can be used to convert values to/from this object's current internal <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="dstType">Desired <see cref="Pressure.Type">units</see>.</param>
  /// <returns>Conversion factor.</returns>
  public double Factor(Type dstType)
  {
    // Uses only the static intType, so every instance returns the same factor.
    return mFactor[(int)dstType] / mFactor[(int)intType];
  }

  /// <summary>
  /// Returns a multiplicative factor that can be used to convert values between two specified <see cref="Pressure.Type">units</see>.
  /// </summary>
  /// <param name="srcType">Current <see cref="Pressure.Type">units</see>.</param>
  /// <param name="dstType">Desired <see cref="Pressure.Type">units</see>.</param>
  /// <returns>Conversion factor.</returns>
  public static double Factor(Type srcType, Type dstType)
  {
    return mFactor[(int)dstType] / mFactor[(int)srcType];
  }

  /// <value>
  /// The value to which ratio of delta to operands will be compared in order to consider two 
  /// different values to be equal.
  /// </value>
  public static double EqualityTol 
  { 
    get { return equalityTol; }
    // Shared by all Pressure values. A value of 0 demands exact equality.
    set { equalityTol = value; }
  }

  /// <value>
  /// Number of supported <see cref="Pressure.Type">units</see>.
  /// </value>
  public static int Entries 
  { 
    get { return entries; } 
  }

  /// <value>
  /// Class-wide internal unit of measure.
  /// </value>
  /// <remarks>
  /// This is the "base" <see cref="Pressure.Type">units</see> stored in each instance.
  /// All instances constructed with double-only constructor use this static.
  /// </remarks>
  public static Type IntType 
  { 
    get { return intType; }
    // Existing values keep their stored numbers when this changes.
    set { intType = value; }
  }

  /// <value>
  /// Object-specific external unit of measure.
  /// </value>
  /// <remarks>
  /// All objects are constructed with an external unit (by default, <see cref="Pressure.IntType">IntType</see>.
  /// This determines the object's initial default display <see cref="Pressure.Type">units</see>, which can 
  /// be subsequently (per-object) changed if necessary.
  /// </remarks>
  public Type ExtType 
  { 
    get { return extType; }
    set { extType = value; }
  }

  /// <value>
  /// Object's current value expressed in internal <see cref="Pressure.Type">units</see>.
  /// </value>
  public double IntValue 
  { 
    get { return intVal; }
    set { intVal = value; }
  }

  /// <value>
  /// Object's current value expressed in "external" (per-object) <see cref="Pressure.Type">units</see>.
  /// </value>
  public double ExtValue 
  { 
    get { return intVal * (mFactor[(int)extType] / mFactor[(int)intType]); }
    // With intType KilopoundSqInch and extType Bar, intVal 1 reads as 0.06894757889515778 / 0.001
    // = 68.94757889515778.
    set { intVal = value * (mFactor[(int)intType] / mFactor[(int)extType]); }
  }

  /// <summary>
  /// Returns the hash code for this instance.
  /// </summary>
  /// <returns>A 32-bit signed integer hash code</returns>
  public override int GetHashCode()
  {
    return IntValue.GetHashCode();
  }

  /// <summary>
  /// Equality: true if "val2" is same type and mag with "val1"
  /// </summary>
  /// <param name="val1">Object.</param>
  /// <param name="val2">Value to be compared to object.</param>
  /// <returns>True is values are equal (within equality tolerance).</returns>
  public static bool operator ==(Pressure val1, object val2) 
  {
    // Equality is tolerance-based through CompareTo, and val2 may be a Pressure or a boxed double.
    if ((object)val1 == null) return val2 == null;
    if (val2 == null) return false;
    return val1.Equals(val2);
  }
  /// <summary>
  /// Inequality: true is not equal.
  /// </summary>
  /// <param name="val1">Object.</param>
  /// <param name="val2">Value to be compared to object.</param>
  /// <returns>False if values are within equality tolerance.</returns>
  public static bool operator !=(Pressure val1, object val2) 
  {
    return !(val1 == val2);
  }

  /// <summary>
  /// Function to compare this object with specified object or value.
  /// </summary>
  /// <param name="val">Pressure value {or object} to compare to this.</param>
  /// <returns>new bool</returns>
  public override bool Equals(object val)
  {
    if (ReferenceEquals(val, null)) return false;
    return (CompareTo(val) == 0);
  }

  /// <summary>
  /// Function required to support IComparable interface.
  /// </summary>
  /// <param name="val">Pressure value {or object} to sort against this.</param>
  /// <returns>int</returns>
  public int CompareTo(object val)
  {
    double val1 = intVal;
    double val2;
    // Only exactly this runtime type is read as a Pressure. Any other object must be a boxed int
    // or double, or the unboxing cast throws InvalidCastException. A null val throws
    // NullReferenceException.
    if (val.GetType() == this.GetType())
    {
      val2 = ((Pressure)val).intVal;
    }
    else
    {
      // A boxed int or double is taken as already in intType units.
      val2 = (val is int) ? (int)val : (double)val;
    }
    double abs1 = Math.Abs(val1);
    double abs2 = Math.Abs(val2);
    double absdel = Math.Abs(val1 - val2);
    // Values are equal when their difference is within the tolerance of both magnitudes. With
    // 1e-12, 2.0 and 2.000000000001 compare equal, but zero equals only zero.
    if ((absdel <= equalityTol * abs1) &&
        (absdel <= equalityTol * abs2))
    {
      return 0;
    }
    // Values outside the tolerance use plain double ordering.
    return val1.CompareTo(val2);
  }

  /// <summary>
  /// Returns string containing object value with general format.
  /// </summary>
  /// <returns>The value of this object as a formatted string.</returns>
  public override string ToString()
  {
    // Formats ExtValue with the current culture's group separator and default decimal digits.
    return ExtValue.ToString("n");
  }

  /// <summary>
  /// Returns string containing formatted value.
  /// </summary>
  /// <param name="format">Format ["C", "D", "E", "F", "G", "N", "P", "R", "X"].</param>
  /// <returns>new string</returns>
  public string ToString(string format)
  { return ExtValue.ToString(format); }

  /// <summary>
  /// Returns string containing formatted value.
  /// </summary>
  /// <param name="provider">The <see cref="IFormatProvider">provider</see> to be used when manipulating the format.</param>
  /// <returns>new string</returns>
  public string ToString(IFormatProvider provider)
  { return ExtValue.ToString(provider); }

  /// <summary>
  /// Returns string containing formatted value.
  /// </summary>
  /// <param name="format">Format ["C", "D", "E", "F", "G", "N", "P", "R", "X"].</param>
  /// <param name="provider">The <see cref="IFormatProvider">provider</see> to be used when manipulating the format.</param>
  /// <returns>new string</returns>
  public string ToString(string format, IFormatProvider provider)
  { return ExtValue.ToString(format, provider); }

  /// <summary>
  /// Returns string containing specified number of fractional digits.
  /// </summary>
  /// <param name="fdigits">Number of fractional digits ["0", "1", ..., "99"].</param>
  /// <returns>new string</returns>
  public string ToString(int fdigits)
  {
    // The current format info may be read-only, hence the clone. A digit count outside 0 to 99
    // throws ArgumentOutOfRangeException.
    NumberFormatInfo f = (NumberFormatInfo) NumberFormatInfo.CurrentInfo.Clone();
    f.NumberDecimalDigits = fdigits;
    return ExtValue.ToString("n", f);
  }

  /// <summary>
  /// Returns string containing appropriately formatted value followed by a label.
  /// </summary>
  /// <param name="fdigits">Number of fractional digits ["0", "1", ..., "99"].</param>
  /// <param name="terse">Flag to indicate desired output format [<i>true</i> uses abbreviated <see cref="Pressure.LabelStd">unit label</see>; <i>false</i> uses <see cref="Pressure.LabelVer">verbose format</see>].</param>
  /// <returns>new string</returns>
  public string ToLabelledString(int fdigits, bool terse)
  {
    string lbl = terse ? LabelStd : LabelVer;
    return ToAnnotatedString(fdigits, Labelled_String_Format, lbl);
  }

  /// <summary>
  /// Returns string containing appropriately formatted value inserted into specified format (parameter).
  /// </summary>
  /// <param name="fdigits">Number of fractional digits ["0", "1", ..., "99"].</param>
  /// <param name="format">format string into which value will be inserted.</param>
  /// <param name="parms">string(s) to insert at specified points in format string.</param>
  /// <returns>new string</returns>
  public string ToAnnotatedString(int fdigits, string format, params string[] parms)
  {
    NumberFormatInfo f = (NumberFormatInfo) NumberFormatInfo.CurrentInfo.Clone();
    f.NumberDecimalDigits = fdigits;
    // Slot {0} holds the number and parms fill {1} onward. A value of 14.696 with 2 digits, format
    // "{0} {1}" and parms "psi" gives "14.70 psi".
    string[] ss = new string[parms.Length+1];
    ss[0] = ExtValue.ToString("n",f);
    int i = 1;
    foreach (string p in parms )
    {
      ss[i++] = p;
    }
    // The string array is passed as the whole argument array, one placeholder per element.
    return String.Format(format, ss);
  }

  /// <summary>
  /// Analyzes specified string for a parseable value and units.
  /// <remarks>
  /// Input string may consist of:
  /// <list type="number">
  /// <item><description>Value only: "1.0", "1.00", "1.000E+03", "2,173.3"</description></item>
  /// <item><description>Value and units label: "1.0 bar", "2173.3 psi"</description></item>
  /// <item><description>Value, units label, and conversion operator: "1.0_psi => kilopascals", "1_Torr->Pascal"</description></item>
  /// </list>
  /// </remarks>
  /// </summary>
  /// <param name="s">String to be parsed into object's current <see cref="T:Type">units</see>.</param>
  /// <exception cref="FormatException"/>
  /// <exception cref="ArgumentNullException"/>
  public void Parse(string s)
  { 
    if (!TryParse(s))
    { 
      // Null is checked only after TryParse fails, so it is reported apart from unparseable text.
      if (s == null)
      {
        throw new ArgumentNullException();
      }
      else
      { 
        throw new FormatException();
      }
    }
  }

  /// <summary>
  /// Analyzes specified string for a parseable value and units.
  /// <remarks>
  /// Parsing success or failure is indicated by return value.
  /// No exception is thrown.
  /// <seealso cref="Parse"/>
  /// </remarks>
  /// </summary>
  /// <param name="s">String to be parsed into object's current <see cref="T:Type">units</see>.</param>
  /// <returns>Indicates parsing success/failure.</returns>
  public bool TryParse(string s)
  { 
    if (s == null) return false;
    s = s.Trim();
    int n = s.Length;
    if (n <= 0) return false;
    double val;
    // Accepts white space, a sign at either end, a decimal point, group separators and an
    // exponent in the current culture.
    const NumberStyles numstyle = NumberStyles.Number | NumberStyles.AllowExponent;
    NumberFormatInfo numfmt = NumberFormatInfo.CurrentInfo;
    // 1-step: Parse number only
    if (double.TryParse(s, numstyle, numfmt, out val))
    {
      // A bare number is read in the current display unit and leaves that unit unchanged.
      ExtValue = val;
      return true;
    }
    // A one-character string that is not a number cannot hold both a number and a label.
    if (n < 2) return false;
    // 2-step: find some number followed by a valid label
    for (int i = n - 1; i > 0; i--)
    {
      // The split point moves leftward from the end, so the longest left part is tried first and
      // the first split that fits wins. Trimming makes the space between the parts optional.
      string ss =  s.Substring(0,i).Trim();
      string ls =  s.Substring(i).Trim();
      // numeric first
      if (double.TryParse(ss, numstyle, numfmt, out val))
      {
        Type type = MatchOnlyOneLabel(ls);
        if (type != Type.Entries)
        {
          // The number is read in the matched unit, which becomes the display unit.
          Set(val, type);
          return true;
        }
      }
      if (double.TryParse(ls, numstyle, numfmt, out val))
      {
        Type type = MatchOnlyOneLabel(ss);
        if (type != Type.Entries)
        {
          // Also accepts the label before the number, as in "psi 30".
          Set(val, type);
          return true;
        }
      }
      // check for conversion operator
      if (string.Compare(ss,Convert_Symbol,true) == 0)
      {
        Type type = MatchOnlyOneLabel(ls);
        if (type != Type.Entries)
        {
          // With no number, only the display unit changes. The stored value is kept and shown
          // converted.
          extType = type;
          return true;
        }
      }
      if (string.Compare(ls,Convert_Symbol,true) == 0)
      {
        Type type = MatchOnlyOneLabel(ss);
        if (type != Type.Entries)
        {
          extType = type;
          return true;
        }
      }
    }
    return false;
  }

  /// <summary>
  /// Gives the unit whose standard or verbose label equals s, ignoring case. Otherwise it gives the
  /// single unit whose label s uniquely begins. An ambiguous or unmatched s gives Type.Entries.
  /// </summary>
  Type MatchOnlyOneLabel(string s)
  {
    // An empty s begins every label, so it always ends as no match.
    int n = s.Length;
    int match1 = (int)Type.Entries;
    for (int i = 0; i < Pressure.Entries; i++)
    {
      string lt = labels[i];
      if (n <= lt.Length)
      {
        if (string.Compare(s, lt.Substring(0,n),true) == 0) 
        {
            // An exact match wins at once, even after an earlier unit matched only as a prefix.
            if (n == lt.Length) 
            {
                return (Type)i;
            } 
            else
            {
                if (match1 == (int)Type.Entries) 
                {
                    match1 = i;
                } 
                else 
                {
                    // A second prefix match rejects s as ambiguous. This includes s beginning both
                    // the standard and the verbose label of one unit.
                    return Type.Entries;
                }
            }
        }
      }
      string vt = vlabels[i];
      if (n <= vt.Length)
      {
        if (string.Compare(s, vt.Substring(0,n),true) == 0) 
        {
            if (n == vt.Length) 
            {
                return (Type)i;
            } 
            else
            {
                if (match1 == (int)Type.Entries) 
                {
                    match1 = i;
                } 
                else 
                {
                    return Type.Entries;
                }
            }
        }
      }
    }
    // Unlike Length, there is no symbol fallback here.
    if (match1 == (int)Type.Entries) 
    {
      return Type.Entries;
    }
    return (Type)match1;
  }

} // class Pressure

} // JalnoVio.EngrUnits
