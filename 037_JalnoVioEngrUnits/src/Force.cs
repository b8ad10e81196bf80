using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Resources;
using System.Reflection;
using System.Threading;


namespace JalnoVio.EngrUnits {



/// <summary>Force: convenient wrapper for type-tagged Force values with math
/// operations and inter-unit conversions. Carries internal representation,
/// external type, and external value.</summary>

[System.Serializable()]
public class Force : IComparable , IFormattable {

  #region Constructors

  /// <summary>Provide the standard enumeration of units encapsulated by 
  /// this class. Values in this enumeration are used to select a internal
  /// representation and to label an external representation. </summary> 
  public enum Type {
    /// <summary>
    /// Member order is the index into mFactor and labeltags, so a unit added or moved here must be
    /// placed at the same position in both tables.
    /// </summary>
    Caret,	//	Carets
    Centner,	//	Centners
    Crinal,	//	Crinals
    Dram,	//	Drams
    Dyne,	//	Dynes
    Gram,	//	Grams
    Grain,	//	Grains
    HundredWeight,	//	HundredWeights
    HundredWeightLong,	//	HundredWeightLongs
    Kilogram,	//	Kilograms
    Kilonewton,	//	Kilonewtons
    Kip,	//	Kips
    Kilotonne,	//	Kilotonnes
    Milligram,	//	Milligrams
    Millinewton,	//	Millinewtons
    Newton,	//	Newtons
    Ounce,	//	Ounces
    Pound,	//	Pounds
    Poundal,	//	Poundals
    Slug,	//	Slugs
    Stone,	//	Stones
    TonLong,	//	TonLongs
    Tonne,	//	Tonnes
    Ton,	//	Tons
    /// <summary>
    /// Entries equals the member count and is the "no unit matched" result of MatchOnlyOneLabel; it
    /// must stay one past the last real unit and equal the entries field.
    /// </summary>
    Entries = 24
  }  // members omitted for nonexistent or deprecated units

  /// <summary>Create an Force, set it to <c>0</c>.</summary>
  public Force() { Reset();  }  // constructor

  /// <summary>Create an Force, set it to a value and the IntType.</summary>
  public Force(double val) { Set(val, intType); }  // constructor

  /// <summary>Create an Force, set it to a value and a type.</summary>
  public Force(double val, Type type) { ExtType = type; ExtValue = val; }

  /// <summary>Unreference the object. Provide a method for standalone
  /// use of the package in .Net rather than .NET Framework. Does
  /// nothing.</summary>
  public virtual void Dispose() {  }  // could maintain static object count

  /// <summary>Set an Force to 0, Type to IntType</summary>
  public void Reset() {
    // A reset Force holds zero and reports in IntType until ExtType is changed.
    intVal = 0;
    extType = intType;
  } // Reset

  /// <summary>Set an Force to a specified value,
  /// leaving its type unchanged.</summary>
  /// <returns>nothing</returns>
  public void Set(double val) {
    // The number is read in the current ExtType, not in IntType; on a Force built with
    // Force(double) they are the same, so the number is stored unchanged.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)extType]);
  }  // Set

  /// <summary>Set an Force to a specified value and type.</summary>
  /// <returns>nothing</returns>
  public void Set(double val, Type type) {
    // With IntType Kip, Set(1000, Type.Pound) stores 1000 * 0.00220462257985028021 /
    // 2.20462257985028021 = 1 kip.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)type]);
    extType = type;
  }  // Set
  #endregion

  #region Public-Static Interface
  /// <summary> A property that returns the standard
  /// label for the specified type.</summary>
  /// <returns>A string with the type's label.</returns>
  public static string UnitLabelStd(Type type) { return labels[(int)type]; }

  /// <summary> A property that returns the verbose
  /// label for the specified type.</summary>
  /// <returns>A string with the type's label.</returns>
  public static string UnitLabelVer(Type type) { return vlabels[(int)type]; }

  #endregion

  #region Public Instance Properties

  /// <summary> Read the standard label for the external
  /// unit type.</summary>
  public string LabelStd { get { return labels[(int)extType]; } }

  /// <summary> Read the verbose label for the external
  /// unit type.</summary>
  public string LabelVer { get { return vlabels[(int)extType]; } }

  #endregion

  #region operator overloads

  /// <summary>Return the instance value for the Force. implicit conversion to
  /// a tagless lightweight type. Led to one data error
  /// , but buys type safety on argument passing without clutter.</summary> 
  public static implicit operator double(Force val) { return val.intVal; }

  /// <summary>Return an Force with instance value initialized to the
  /// specified number. implicit cast from a tagless lightweight to a 
  ///richer type.</summary>
  public static implicit operator Force(double val) { return new Force(val); }

  #endregion

  #region Public Static Methods

  /// <summary>Return the value of an Force, computed from its internal form.</summary>
  public double As(Type type) {
    // Mass units in the table are weights at 9.80665 newtons per kilogram; a Force holding 1 kip
    // gives As(Type.Newton) = 9.80665 / 0.00220462 = about 4448.2.
    return intVal * (mFactor[(int)type] / mFactor[(int)intType]); 
  }//method

  /// <summary>Return the source value, with optional trap for NaN</summary>
  public static double As(double src, Type dstType) {
    // The source is taken as an IntType number, the form the implicit double conversion produces.
    return src * (mFactor[(int)dstType] / mFactor[(int)intType]); 
  }//method

  /// <summary>Return the source value, with optional trap for NaN</summary>
  public static double As(double src, Type srcType, Type dstType) {
    // As(1, Type.Kilonewton, Type.Newton) is 1 * 9.80665 / 0.00980665 = 1000.
    return src * (mFactor[(int)dstType] / mFactor[(int)srcType]);
  }//method

  /// <summary>Return the internal-to-external conversion factor</summary>
  public double Factor(Type dstType) {
    // Multiplying intVal by this gives the value in dstType; it changes whenever IntType is
    // reassigned.
    return mFactor[(int)dstType] / mFactor[(int)intType];
  }//method

  /// <summary>Return the conversion factor from src to dst Type</summary>
  public static double Factor(Type srcType, Type dstType) {
    // Factor(Type.Kilogram, Type.Newton) is 9.80665; swapping the arguments gives its reciprocal.
    return mFactor[(int)dstType] / mFactor[(int)srcType];
  }//method

  #endregion

  #region Public-Static Properties

  /// <summary> A property that returns the tolerance used to test equality of Force values.
  /// Value can be set, or read.</summary>
  public static double EqualityTol { get { return  equalityTol; } set { equalityTol = value; } }

  /// <summary> A property that returns the number of entries
  /// in any of the conversion arrays.</summary>
  public static int Entries { get { return entries; } }

  /// <summary> A property useful for maintaining compatibility
  /// with an earlier version of the component.  Get returns the internal
  /// unit type used for calculation and exchange. set changes the type of
  /// the internal representation.  Existing Force objects will not
  /// be changed.</summary>
  public static Type IntType { get { return intType; } set { intType = value; } }

  #endregion

  #region Public Instance Properties

  /// <summary> Read/Write the external unit type used for printing, reading
  /// input, or yielding from method results</summary>
  public Type ExtType { get { return extType; } set { extType = value; } }

  /// <summary> A property useful for tranferring Force internal
  /// value from one instance to another.  Also useful in debugging.  Get
  /// returns the internal representation of the value in IntType units.
  /// Set changes the value of the internal picability.  It will not
  /// change an existing Force object's type.</summary>
  public double IntValue { get { return intVal; }
    // Stored with no unit conversion, so the number must already be in IntType units.
    set { intVal = value; } }

  /// <summary> A property for getting or setting the external representation
  /// of an Force value, independent of any string methods. The internal
  /// value is converted to the external representation and made
  /// available in the units identified as the values ExtType.
  /// Similarly a Set operation on the ExtValue will convert the
  /// number from the external type to the internal representation</summary>
  public double ExtValue { get {
    // Depends on extType, which is why the constructor taking a type assigns ExtType before
    // ExtValue; the reverse order would convert from the default Caret.
    return  intVal * (mFactor[(int)extType] / mFactor[(int)intType]);
  } set { intVal = value * (mFactor[(int)intType] / mFactor[(int)extType]);
  } }

  #endregion

  #region Methods for Collections

  /// <summary> Get Hash Code for the Collection Methods</summary>
  public override int GetHashCode() { return IntValue.GetHashCode(); }

  /// <summary> Provide the "is equal" binary operator. Compares internal
  /// unit representations.
  /// </summary>
  public static bool operator ==(Force val1, object val2) {
    if (ReferenceEquals(val1, null) || ReferenceEquals(val2, null))
      return ReferenceEquals(val1, null) && ReferenceEquals(val2, null);
    return val1.Equals(val2);
  }

  /// <summary> Provide the "is not equal" binary operator.  Implemented as
  /// !(val1 == val2). Compares internal unit representations.
  /// </summary>
  public static bool operator !=(Force val1, object val2) { return !(val1 == val2); }


  /// <summary> Provide for the equals operator. Compares internal
  /// unit representations.
  /// </summary>
  public override bool Equals(object val) {
    // Equality is the tolerant CompareTo, so it is not transitive; the argument may be a Force or
    // a boxed int or double in IntType units. A null argument is never equal.
    if (ReferenceEquals(val, null)) return false;
    return CompareTo(val)==0 ;
  }

  #endregion

  #region IComparable Methods

  /// <summary> CompareTo is used for the IComparable interface. Compares internal
  /// unit representations.
  /// </summary>
  public int CompareTo(object val) {
    double  intVal1 = intVal;
    double  intVal2;
    // A null argument throws NullReferenceException here; anything not exactly a Force, a boxed int
    // or a boxed double, such as a subclass, throws InvalidCastException at the unboxing cast.
    if (val.GetType() == GetType()) {
      //** At the interface caller may be able to code diif Force tyoes
      intVal2 = ((Force)val).intVal;
    } else {
      //** At the interface the caller better be providing a double
      intVal2 = (val is int) ? (int)val : (double)val;
    }
    double valABS1=Math.Abs(intVal1), valABS2=Math.Abs(intVal2);//absolute values
    // Relative to both magnitudes: with EqualityTol 1e-12, 2.5 and 2.5 + 1e-13 compare equal,
    // while 0 and 1e-300 do not, since a zero side allows no difference.
    double valDIFFABS=Math.Abs(intVal1 - intVal2);
    //If one is near zero make or both near zero make the other near zero.
    if (valDIFFABS <= EqualityTol * valABS1 && valDIFFABS <= EqualityTol * valABS2)
     return 0;
    // Reached when the values differ beyond tolerance or either is NaN; NaN sorts below every
    // number.
    return intVal1.CompareTo(intVal2);
  }

  #endregion
  #region IFormattable Methods

  /// <summary>Return the external value of the as a string, with default
  /// traits.</summary>
  public override string ToString() { return ExtValue.ToString("n"); }
  /// <summary>Return the internal value of the as a string, with
  /// explicit formatting instructions.</summary>
  public string ToString(string format) { return ExtValue.ToString(format); }

  /// <summary>Return the external value of the Force as a string, with
  /// explicit formatting instructions.</summary>
  public string ToString(IFormatProvider provider) {
    return ExtValue.ToString(provider);
  }
  /// <summary>Return the external value of the Force as a string, with
  /// explicit formatting instructions.</summary>
  public string ToString(string format, IFormatProvider provider) {
    return ExtValue.ToString(format, provider);
  }

  /// <summary>Return the external value of the as a string, with
  /// no formatting instructions but with a specified precision.</summary>
  public string ToString(int fdigits) {
    // Cloned because the current format info may be read-only; fdigits outside 0 to 99 throws
    // ArgumentOutOfRangeException.
    NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
    nfi.NumberDecimalDigits = fdigits;
    // "n" adds group separators, so 1234.56 with 1 digit prints as 1,234.6 under a culture using
    // commas.
    return ExtValue.ToString("n",nfi); }
  #endregion
  #region Strings Methods

  /// <summary>Build a string showing the external value of the Force and the standard or verbose label
  /// for it's type.</summary>
  public string ToLabelledString(int fdigits, bool terse) {
    string label = terse ? LabelStd : LabelVer;
    // The resource format receives the number as {0} and the label as {1}.
    return ToAnnotatedString(fdigits, Labelled_String_Format, new string[] {label} );
  }

  /// <summary>Build an annotated string showing the external value of the Force after converting to the
  /// external type.</summary>
  public string ToAnnotatedString(int fdigits, string format, params string [] parms) {
    NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
    nfi.NumberDecimalDigits = fdigits;
    // Slot 0 holds the formatted value, so placeholders for parms start at {1}; a null parms array
    // throws here.
    string [] listString = new string[parms.Length+1]; //variable to pass to Format
    listString[0] = ExtValue.ToString("n",nfi);
    int j = 1;
    foreach(string p in parms) { listString[j++] = p; };
    // format may reference only {0} through {parms.Length}; a higher index throws FormatException.
    return String.Format(format, listString);
  }
  #endregion
  #region Public Methods
  #region Try/Parse Methods

  /// <summary> Parse a string and assign it's value to the Force</summary>
  /// <exception cref="System.ArgumentNullException">A reference to <c>null</c> was passed into the function.</exception>
  /// <exception cref="System.FormatException">An invalid pair of numberic-local Force unit symbol was passed into the function.</exception>
  public void Parse(string s) {
    // TryParse leaves the Force untouched on failure, so the exception is raised afterwards, with
    // null given its own exception type.
    if(!TryParse(s)) {
      if (s==null) throw new System.ArgumentNullException();
      throw new System.FormatException();
    }
  }

  /// <summary> Interpret a string value that includes a number and a Force unit symbol, perhaps
  ///adorned. Convert the value to an internal representation. The rules
  ///for interpreting include two forms of symbol comparisons. Trim, Match,
  ///Prefix, Provenance </summary>
  public bool TryParse(string s) {
    if (s==null) return false;
    s=s.Trim();
    int valLength = s.Length;
    if (valLength==0) return false;
    double d;
    // A bare number keeps the current ExtType, so "4.2" on a Force reporting in tonnes stores 4.2
    // tonnes.
    if (Double.TryParse(s, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
      ExtValue = d;
      return true;
    }
    if (valLength < 2) return false;	// Need one for number and another for Modifier
    // Each split point is tried in four ways: value then label, label then value, and
    // Convert_Symbol on either side; whitespace around the split is trimmed away.
    for(int i=valLength-1; i>0; --i) {
      string num = s.Substring(0,i).Trim();
      string mod = s.Substring(i).Trim();
      if (Double.TryParse(num, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
        // As in "3 kip"; the matched unit becomes the ExtType.
        Type s2itype = MatchOnlyOneLabel(mod);
        if (s2itype != Type.Entries) { Set(d, s2itype); return true; }
      }
      if (Double.TryParse(mod, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
        // As in "kip 3".
        Type s2itype = MatchOnlyOneLabel(num);
        if (s2itype != Type.Entries) { Set(d, s2itype); return true; }
      }
      // Only the display unit changes; the stored force is kept, so ExtValue then reports the same
      // amount in the new unit.
      if (String.Compare(num, Convert_Symbol, true) == 0) {
        Type s2etype = MatchOnlyOneLabel(mod);
        if (s2etype != Type.Entries) { extType = s2etype; return true; }
      }
      if (String.Compare(mod, Convert_Symbol, true) == 0) {
        Type s2etype = MatchOnlyOneLabel(num);
        if (s2etype != Type.Entries) { extType = s2etype; return true; }
      }
    }
    // Nothing matched; value and type are left as they were.
    return false;
  }

  #endregion
  /// <summary>
  /// Case-insensitive match against standard and verbose labels. A full label wins at once; a
  /// prefix is kept, and a second prefix hit returns Entries immediately as ambiguous. An empty
  /// string would prefix-match the first labels and return Entries, but TryParse never passes one.
  /// </summary>
  private Type MatchOnlyOneLabel(string s) {
    int valLength = s.Length;
    Type labelType = Type.Entries;
    for (int i=0; i<Entries; ++i) {
      string el = labels[i];	// element label
      // The length test must come first, or Substring throws for input longer than the label.
      if (valLength <= el.Length && String.Compare(s, el.Substring(0,valLength), true)==0) {
        if (valLength == el.Length) return (Type)i;
        if (labelType == Type.Entries) labelType = (Type)i; else return Type.Entries;
      }
      el = vlabels[i];	// element verbose label
      if (valLength <= el.Length && String.Compare(s, el.Substring(0,valLength), true)==0) {
        if (valLength == el.Length) return (Type)i;
        if (labelType == Type.Entries) labelType = (Type)i; else return Type.Entries;
      }
    }
    return labelType;
  }//method
  #endregion	// Public Methods

  #region Private Static Fields
  // This storage could initially be rated in any units, although it should be
  // in units expected by default to interoperate with method arguments and returns.

  private static double [] mFactor =	// conversion multipliers
  {
    5000,
    0.01,
    98.0665,
    564.38338044167160618,
    980665,
    1000,
    15432.3580589519616,
    0.022046225798502798,
    0.0196841301772346415,
    1.0000000000000000002,
    0.00980665,
    0.00220462257985028021,
    0.000001,
    1000000,
    9806.65,
    9.80665,
    35.273961277604484,
    2.20462257985028021,
    70.9316354768740967,
    0.0685217614770375527,
    0.15747304141787711917,
    0.000984206508861732449,
    0.001,
    0.00110231128992514011
  };

  /// <summary>
  /// Resource keys in enum order; verbose labels use the same key with a "V" prefix.
  /// </summary>
  private static string [] labeltags =	// names of external repr for user input and display
  {
    "Force_Caret", "Force_Centner", "Force_Crinal", "Force_Dram",
    "Force_Dyne", "Force_Gram", "Force_Grain",
    "Force_HundredWeight", "Force_HundredWeightLong", "Force_Kilogram",
    "Force_Kilonewton", "Force_Kip", "Force_Kilotonne",
    "Force_Milligram", "Force_Millinewton", "Force_Newton",
    "Force_Ounce", "Force_Pound", "Force_Poundal",
    "Force_Slug", "Force_Stone", "Force_TonLong",
    "Force_Tonne", "Force_Ton"
  };

  private static string [] labels;              // will be loaded from resource tables;

  private static string [] vlabels;              // will be loaded from resource tables;

  /// <summary>
  /// Must equal the enum's Entries value; the static constructor checks the tables against this but
  /// not the enum.
  /// </summary>
  private static int entries = 24;	// While not static in concept, all instances will be the same value.";

  /// <summary>
  /// Shared by every Force, so setting EqualityTol affects all later Force comparisons,
  /// independently of Area.
  /// </summary>
  private static double equalityTol = 1e-12;  // temporary default until changed by data-source provider

  private static string Labelled_String_Format;

  private static string Convert_Symbol;

  /// <summary>
  /// Assigning IntType later does not rescale existing intVal numbers, so existing Forces are then
  /// read as if stored in the new unit.
  /// </summary>
  private static Type intType = Type.Kip;

  #endregion
  #region Private Instance Fields
  /// <summary> Opaque internal representation of the Force amount;</summary>
  private double intVal;

  /// <summary> Tag for external representation and for input parsing.  Used in construction
  /// and by Set methods<summary>
  private Type extType;

  #endregion
  #region Private Static Constructors

  /// <summary>
  /// Runs once, on first use of Force. Any exception here, including a NullReferenceException when
  /// GetString returns null for a missing key, surfaces as TypeInitializationException and leaves
  /// Force unusable for the rest of the application domain.
  /// </summary>
  static Force() {

    // Setting the Current Culture and reading from the related resource file //

    CultureInfo myCIintl = new CultureInfo(CultureInfo.CurrentCulture.Name,false);
    // Resource lookup follows CurrentUICulture, so labels come in the formatting culture's
    // language; this changes the UI culture of whichever thread first touches Force.
    Thread.CurrentThread.CurrentUICulture = myCIintl;

    // Shares its resource set with Area; unit keys carry a class prefix, while
    // Labelled_String_Format and Convert_Symbol are common to both.
    ResourceManager rm =
      new ResourceManager("EngrUnits.EngrUnits", Assembly.GetExecutingAssembly());


    // pereform some validation

    if (mFactor.Length != entries)
      throw new System.ApplicationException("Factor table size mismatch");

    // Both tables are indexed by enum value, so a length mismatch would index out of range or
    // attach factors and labels to the wrong units.
    if (labeltags.Length != entries)
      throw new System.ApplicationException("Label-Tags table size mismatch");

    // Load the conversion identification display strings from the metadata description files

    labels = new string[entries];
    for (int i=0; i<entries; i++)
      labels[i] = rm.GetString(labeltags[i]);

    for (int i=0; i<entries; i++)
       if (labels[i].Length==0)
         throw new System.ApplicationException("Missing Standard Label");

    vlabels = new string[entries];
    for (int i=0; i<entries; i++)
      vlabels[i] = rm.GetString("V" + labeltags[i]);

    for (int i=0; i<entries; i++)
       if (vlabels[i].Length==0)
         throw new System.ApplicationException("Missing Verbose Label");

    Labelled_String_Format = rm.GetString("Labelled_String_Format");

    if (Labelled_String_Format.Length == 0)
      throw new System.ApplicationException("Missing Labelled_String_Format");

    Convert_Symbol = rm.GetString("Convert_Symbol");

    if (Convert_Symbol.Length == 0)
      throw new System.ApplicationException("Missing Convert_Symbol");

  }

  #endregion
}   // end class
}   // end namespace
