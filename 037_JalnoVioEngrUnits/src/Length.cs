using System;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace JalnoVio.EngrUnits
{
/// <summary>
/// Base class for "Length" units of measure.
/// </summary>
[Serializable]
public class Length : IComparable, IFormattable
{
  /// <summary>
  /// Enumeration of supported "Length" units of measure.
  /// </summary>
  public enum Type { Kilometer, Meter,  
                     Decimeter, Centimeter, Millimeter, 
                     Micron, Angstrom,
                     League, Mile, Furlong, Chain, Rod, Leap, Yard, 
                        Foot, Inch, Line, Hand, 
                     NautLeague, NautMile, Cable, Fathom, 
                     Pica, Point, Twip,
                     /// <summary>
                     /// Entries is not a unit. Its value equals the unit count, 25, and the label
                     /// matching code returns it to mean that no label was found.
                     /// </summary>
                     Entries };

  // Data Members
  static double[] mFactor;
  /// <summary>
  /// labeltags, labels and vlabels are indexed by the integer value of Type, so their order must
  /// follow the enum.
  /// </summary>
  static string[] labeltags;
  static string[] labels;
  static string[] vlabels;
  static int entries;
  static double equalityTol;

  static string Labelled_String_Format;
  static string Convert_Symbol, Foot_Symbol, Inch_Symbol;

  /// <summary>
  /// Shared by every instance. Changing it leaves each stored intVal as it is, so existing objects
  /// are then read in the new unit.
  /// </summary>
  static Type intType = Type.Foot;

  /// <summary>
  /// Per-object display unit, used by ExtValue, the label properties, the formatting methods and
  /// Set(double).
  /// </summary>
  Type extType;
  /// <summary>
  /// Magnitude in intType units, whatever extType is.
  /// </summary>
  double intVal;

  // Static Constructor
  static Length()
  {
    // Must equal the count of units in Type. The checks below reject tables of any other length.
    entries = 25;
    // Each factor is how many of that unit make one meter, so Meter is 1. A value goes from unit a
    // to unit b by multiplying with mFactor[b] / mFactor[a]; foot to inch is 39.37007874015748 /
    // 3.280839895013123 = 12.
    mFactor = new double[]
      {  1e-3, 1,            // Kilometer, Meter
            10, 100, 1000,   // Decimeter, Centimeter, Millimeter
          1e6, 1e10,         // Micron, Angstrom

       0.000207123730745778,     // League
       0.0006213711922373339,    // Mile
       0.004970969537898671,     // Furlong
       0.049709695378986715,     // Chain
       0.19883878151594686,      // Rod
       0.48605035481675907,      // Leap
       1.0936132983377076,       // Yard
       3.280839895013123,        // Foot
       39.37007874015748,        // Inch
       472.4409448818897,        // Line
       9.84251968503937,         // Hand

       0.00017996927564526184,   // Nautical League
       0.0005399670663286904,    // Nautical Mile
       0.004556722076407115,     // Cable
       0.5468066491688538,       // Fathom

       236.22047244094486,       // Pica
       2834.6456692913384,       // Point 
       56692.91338582677         // Twip
      };
    labeltags = new string[]
      { "Length_Kilometer", "Length_Meter", "Length_Decimeter", "Length_Centimeter", "Length_Millimeter", 
        "Length_Micron", "Length_Angstrom", "Length_League", "Length_Mile", "Length_Furlong", "Length_Chain", "Length_Rod", "Length_Leap", 
        "Length_Yard", "Length_Foot", "Length_Inch", "Length_Line", "Length_Hand", "Length_NautLeague",
        "Length_NautMile", "Length_Cable", "Length_Fathom", "Length_Pica",
        "Length_Point", "Length_Twip"
      };
    // Relative tolerance used by CompareTo, and through it by Equals and the equality operators.
    equalityTol = 1.0e-12;

    // Labels are read once, in the current culture of the thread that first uses the class, and
    // kept for the life of the process. That thread's UI culture is also replaced here.
    CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.Name, false);
    System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
    // Any exception thrown in this constructor surfaces as TypeInitializationException, and the
    // class cannot be used afterwards.
    ResourceManager rm = new ResourceManager("EngrUnits.EngrUnits",
      Assembly.GetExecutingAssembly());

    // Factors and labels are looked up by the same index, so every table must hold exactly one
    // entry per unit.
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
      // Verbose label keys are the standard key prefixed with "V", for example "VLength_Foot".
      vlabels[n] = rm.GetString("V" + labeltags[n]);
      if (vlabels[n].Length == 0)
        throw new ApplicationException("Missing Verbose Label");
    }
    // Filled with the formatted number as {0} and the unit label as {1}; see ToLabelledString.
    Labelled_String_Format = rm.GetString("Labelled_String_Format");
    if (Labelled_String_Format.Length == 0)
      throw new ApplicationException("Missing Labelled_String_Format");
    // During parsing, this text next to a unit label with no number switches the display unit.
    Convert_Symbol = rm.GetString("Convert_Symbol");
    if (Convert_Symbol.Length == 0)
      throw new ApplicationException("Missing Convert_Symbol");
    // Extra inputs that MatchOnlyOneLabel accepts for Foot and Inch, but only when no label
    // matches.
    Foot_Symbol = rm.GetString("Foot_Symbol");
    if (Foot_Symbol.Length == 0)
      throw new ApplicationException("Missing Foot_Symbol");
    Inch_Symbol = rm.GetString("Inch_Symbol");
    if (Inch_Symbol.Length == 0)
      throw new ApplicationException("Missing Inch_Symbol");
  }  

  /// <summary>
  /// Constructor.
  /// </summary>
  public Length() 
  {
    Reset();
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <param name="val">Value expressed in current internal units.</param>
  public Length(double val) 
  {
    // val is taken in intType, and intType also becomes the display unit.
    Set(val, intType);
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <param name="val">Value expressed in specified units.</param>
  /// <param name="type">Units of specified value.</param>
  public Length(double val, Type type) 
  {
    // ExtType must be set first because the ExtValue setter converts from the current extType.
    // With the default Foot internal unit, Length(12, Type.Inch) stores 1.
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
  /// Resets the current value to zero.
  /// (External units revert to the internal units.)
  /// </summary>
  public void Reset() 
  {
    intVal = 0;
    extType = intType;
  }

  /// <summary>
  /// Sets the current value, expressed in the object's current external <see cref="Length.Type">units</see>.
  /// <seealso cref="Length.Type"/>
  /// </summary>
  /// <param name="val">Value expressed in current external units.</param>
  public void Set(double val)
  {
    // Converts from the current extType into intType. extType is unchanged.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)extType]);
  }

  /// <summary>
  /// Sets the current value, expressed in the specified <see cref="Length.Type">units</see>, which become the new external units.
  /// <seealso cref="Length.Type"/>
  /// </summary>
  /// <param name="val">Value expressed in specified units.</param>
  /// <param name="type">Units of specified value.</param>
  public void Set(double val, Type type)
  {
    // The incoming unit is used for the conversion before it replaces extType.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)type]);
    extType = type;
  }

  /// <summary>
  /// Returns string corresponding to specified <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="type">units of string to be returned</param>
  /// <returns>Abbreviated form of specified units.</returns>
  public static string UnitLabelStd(Type type) 
  {
    return labels[(int)type];
  }

  /// <summary>
  /// Returns string corresponding to specified <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="type">units of string to be returned</param>
  /// <returns>Fully expanded form of specified units.</returns>
  public static string UnitLabelVer(Type type) 
  {
    return vlabels[(int)type];
  }

  /// <summary>
  /// Returns string containing abbreviated form of "external" <see cref="Length.Type">units</see>).
  /// </summary>
  public string LabelStd 
  { 
    get { return labels[(int)extType]; } 
  }

  /// <summary>
  /// Returns string containing fully expanded form of "external" <see cref="Length.Type">units</see>.
  /// </summary>
  public string LabelVer 
  { 
    get { return vlabels[(int)extType]; } 
  }

  /// <summary>
  /// Implicit operator <see cref="Length.Type">object</see> to double; returns current value.
  /// </summary>
  /// <param name="val"><see cref="Length.Type">object</see> whose current value is required.</param>
  /// <returns>Current magnitude of the object.</returns>
  public static implicit operator double(Length val)
  {
    // Yields the internal-unit value, not ExtValue. With the default Foot internal unit, a
    // Length(12, Type.Inch) converts to 1.0.
    return val.intVal;
  }

  /// <summary>
  /// Implicit operator double to <see cref="Length.Type">object</see>; changes current value.
  /// </summary>
  /// <param name="val">Value that will become the object's current value.</param>
  /// <returns>New object.</returns>
  public static implicit operator Length(double val)
  { 
    // The double is taken in intType, which also becomes the display unit.
    return new Length(val);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="type">Desired units for conversion.</param>
  /// <returns>Value in desired (external) units.</returns>
  public double As(Type type)
  {
    // With intType Foot, intVal 1 asked in Meter gives 1 / 3.280839895013123 = 0.3048.
    return intVal * (mFactor[(int)type] / mFactor[(int)intType]);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="src">Value to be expressed with desired units.</param>
  /// <param name="dstType">Desired <see cref="Length.Type">units</see>.</param>
  /// <returns>Value expressed in desired units.</returns>
  public static double As(double src, Type dstType)
  {
    // src is in the class-wide intType, not in any object's unit.
    return src * (mFactor[(int)dstType] / mFactor[(int)intType]);
  }

  /// <summary>
  /// Returns double expressed in specified external <see cref="Length.Type">units</see> (from specified <see cref="Length.Type">units</see>).
  /// </summary>
  /// <param name="src">Value to be expressed with desired units.</param>
  /// <param name="srcType">Units of <i>src</i>.</param>
  /// <param name="dstType">Desired <see cref="Length.Type">units</see>.</param>
  /// <returns>Value expressed in desired units.</returns>
  public static double As(double src, Type srcType, Type dstType)
  {
    return src * (mFactor[(int)dstType] / mFactor[(int)srcType]);
  }

  /// <summary>
  /// Returns a multiplicative factor that can be used to convert values to/from this object's current internal <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="dstType">Desired <see cref="Length.Type">units</see>.</param>
  /// <returns>Conversion factor.</returns>
  public double Factor(Type dstType)
  {
    // Depends only on the static intType, not on this object's state.
    return mFactor[(int)dstType] / mFactor[(int)intType];
  }

  /// <summary>
  /// Returns a multiplicative factor that can be used to convert values between two specified <see cref="Length.Type">units</see>.
  /// </summary>
  /// <param name="srcType">Current <see cref="Length.Type">units</see>.</param>
  /// <param name="dstType">Desired <see cref="Length.Type">units</see>.</param>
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
    // Shared by all Length values. A value of 0 makes only exactly equal values compare equal.
    set { equalityTol = value; }
  }

  /// <value>
  /// Number of supported <see cref="Length.Type">units</see>.
  /// </value>
  public static int Entries 
  { 
    get { return entries; } 
  }

  /// <value>
  /// Class-wide internal unit of measure.
  /// </value>
  /// <remarks>
  /// This is the "base" <see cref="Length.Type">units</see> stored in each instance.
  /// All instances constructed with double-only constructor use this static.
  /// </remarks>
  public static Type IntType 
  { 
    get { return intType; }
    // Stored values are not rescaled when this changes.
    set { intType = value; }
  }

  /// <value>
  /// Object-specific external unit of measure.
  /// </value>
  /// <remarks>
  /// All objects are constructed with an external unit (by default, <see cref="Length.IntType">IntType</see>.
  /// This determines the object's initial default display <see cref="Length.Type">units</see>, which can 
  /// be subsequently (per-object) changed if necessary.
  /// </remarks>
  public Type ExtType 
  { 
    get { return extType; }
    set { extType = value; }
  }

  /// <value>
  /// Object's current value expressed in internal <see cref="Length.Type">units</see>.
  /// </value>
  public double IntValue 
  { 
    get { return intVal; }
    set { intVal = value; }
  }

  /// <value>
  /// Object's current value expressed in "external" (per-object) <see cref="Length.Type">units</see>.
  /// </value>
  public double ExtValue 
  { 
    get { return intVal * (mFactor[(int)extType] / mFactor[(int)intType]); }
    // With intType Foot and extType Inch, setting 24 stores 24 * (3.280839895013123 /
    // 39.37007874015748) = 2.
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
  public static bool operator ==(Length val1, object val2) 
  {
    // Equals goes through CompareTo, so equality is tolerance-based and accepts a boxed double as
    // well as a Length.
    if ((object)val1 == null) return val2 == null;
    return val1.Equals(val2);
  }
  /// <summary>
  /// Inequality: true is not equal.
  /// </summary>
  /// <param name="val1">Object.</param>
  /// <param name="val2">Value to be compared to object.</param>
  /// <returns>False if values are within equality tolerance.</returns>
  public static bool operator !=(Length val1, object val2) 
  {
    return !(val1 == val2);
  }

  /// <summary>
  /// Function to compare this object with specified object or value.
  /// </summary>
  /// <param name="val">Length value {or object} to compare to this.</param>
  /// <returns>new bool</returns>
  public override bool Equals(object val)
  {
    return (CompareTo(val) == 0);
  }

  /// <summary>
  /// Function required to support IComparable interface.
  /// </summary>
  /// <param name="val">Length.Type value {or object} to sort against this.</param>
  /// <returns>int</returns>
  public int CompareTo(object val)
  {
    double val1 = intVal;
    double val2;
    // Only an object of exactly this runtime type is read as a Length. Anything else must be a
    // boxed int or double, or the unboxing cast throws InvalidCastException. A null val sorts
    // before any Length, so it never compares equal.
    if (val == null)
    {
      return 1;
    }
    if (val.GetType() == this.GetType())
    {
      val2 = ((Length)val).intVal;
    }
    else
    {
      // A boxed int or double is taken as already in intType units.
      val2 = (val is int) ? (int)val : (double)val;
    }
    double abs1 = Math.Abs(val1);
    double abs2 = Math.Abs(val2);
    double absdel = Math.Abs(val1 - val2);
    // The difference must lie within the tolerance relative to both magnitudes. With 1e-12, 1.0
    // and 1.0000000000005 compare equal, while 0 equals only 0 because a zero magnitude allows no
    // difference.
    if ((absdel <= equalityTol * abs1) &&
        (absdel <= equalityTol * abs2))
    {
      return 0;
    }
    // Outside the tolerance, ordinary double ordering decides.
    return val1.CompareTo(val2);
  }

  /// <summary>
  /// Returns string containing object value with general format.
  /// </summary>
  /// <returns>The value of this object as a formatted string.</returns>
  public override string ToString()
  {
    // "n" uses the current culture's group separator and its default number of decimal digits.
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
    // CurrentInfo can be read-only, so it is cloned before the digit count is changed.
    // NumberDecimalDigits accepts 0 to 99 and throws ArgumentOutOfRangeException otherwise.
    NumberFormatInfo f = (NumberFormatInfo) NumberFormatInfo.CurrentInfo.Clone();
    f.NumberDecimalDigits = fdigits;
    return ExtValue.ToString("n", f);
  }

  /// <summary>
  /// Returns string containing appropriately formatted value followed by a label.
  /// </summary>
  /// <param name="fdigits">Number of fractional digits ["0", "1", ..., "99"].</param>
  /// <param name="terse">Flag to indicate desired output format [<i>true</i> uses abbreviated <see cref="Length.LabelStd">unit label</see>; <i>false</i> uses <see cref="Length.LabelVer">verbose format</see>].</param>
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
    // The number takes slot {0} and parms follow as {1}, {2} and so on. A value of 2.5 with 1
    // digit, format "{0} {1}" and parms "ft" gives "2.5 ft".
    string[] ss = new string[parms.Length+1];
    ss[0] = ExtValue.ToString("n",f);
    int i = 1;
    foreach (string p in parms )
    {
      ss[i++] = p;
    }
    // ss is a string array passed as the argument array, so each element fills its own
    // placeholder.
    return String.Format(format, ss);
  }

  /// <summary>
  /// Analyzes specified string for a parseable value and units.
  /// <remarks>
  /// Input string may consist of:
  /// <list type="number">
  /// <item><description>Value only: "1.0", "1.00", "1.000E+03", "2,173.3"</description></item>
  /// <item><description>Value and units label: "1.0 kilometers", "2173.3 ft"</description></item>
  /// <item><description>Value, units label, and conversion operator: "1.0_m => meters", "1_League->Yard"</description></item>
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
      // TryParse fails on null before anything else, which lets null be reported apart from bad
      // text.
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
    // Allows surrounding white space, a leading or trailing sign, a decimal point, group
    // separators and an exponent, read with the current culture.
    const NumberStyles numstyle = NumberStyles.Number | NumberStyles.AllowExponent;
    NumberFormatInfo numfmt = NumberFormatInfo.CurrentInfo;
    // 1-step: Parse number only
    if (double.TryParse(s, numstyle, numfmt, out val))
    {
      // A bare number is read in the current display unit, which does not change.
      ExtValue = val;
      return true;
    }
    // A single character that is not a number cannot split into a number and a label.
    if (n < 2) return false;
    // 2-step: find some number followed by a valid label
    for (int i = n - 1; i > 0; i--)
    {
      // Split points are tried from the right, so the longest left part comes first, and the first
      // split that fits wins. Both parts are trimmed, so a space between number and label is
      // optional.
      string ss =  s.Substring(0,i).Trim();
      string ls =  s.Substring(i).Trim();
      // numeric first
      if (double.TryParse(ss, numstyle, numfmt, out val))
      {
        Type type = MatchOnlyOneLabel(ls);
        if (type != Type.Entries)
        {
          // Number then label: the value is read in that unit, which becomes the display unit.
          Set(val, type);
          return true;
        }
      }
      if (double.TryParse(ls, numstyle, numfmt, out val))
      {
        Type type = MatchOnlyOneLabel(ss);
        if (type != Type.Entries)
        {
          // Label then number, such as "ft 3", is accepted the same way.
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
          // A conversion symbol with a unit and no number changes only the display unit. The
          // stored value stays and is then shown converted.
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
  /// Returns the unit whose standard or verbose label equals s, ignoring case. Failing that, it
  /// returns the single unit whose label begins with s. Ambiguity or no match gives Type.Entries.
  /// </summary>
  Type MatchOnlyOneLabel(string s)
  {
    // An empty s is a prefix of every label, so it comes back as no match.
    int n = s.Length;
    int match1 = (int)Type.Entries;
    for (int i = 0; i < Length.Entries; i++)
    {
      string lt = labels[i];
      if (n <= lt.Length)
      {
        if (string.Compare(s, lt.Substring(0,n),true) == 0) 
        {
            // A full match returns at once, even when an earlier unit matched only as a prefix.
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
                    // A second prefix match makes s ambiguous. This also happens when s begins
                    // both labels of the same unit.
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
    if (match1 == (int)Type.Entries) 
    {
        // The foot and inch symbols are tried only when no label matched at all.
        if (string.Compare(s,Foot_Symbol,true) == 0) 
        {
            return Type.Foot;
        }
        if (string.Compare(s,Inch_Symbol,true) == 0) 
        {
            return Type.Inch;
        }
      return Type.Entries;
    }
    return (Type)match1;
  }

} // class Length

} // JalnoVio.EngrUnits
