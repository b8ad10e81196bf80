using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Resources;
using System.Reflection;
using System.Threading;


namespace JalnoVio.EngrUnits {



/// <summary>Area: convenient wrapper for type-tagged Area values with math
/// operations and inter-unit conversions. Carries internal representation,
/// external type, and external value.</summary>

[System.Serializable()]
public class Area : IComparable , IFormattable {

  #region Constructors

  /// <summary>Provide the standard enumeration of units encapsulated by 
  /// this class. Values in this enumeration are used to select a internal
  /// representation and to label an external representation. </summary> 
  public enum Type {
    /// <summary>
    /// Member order is the index into mFactor and labeltags, so a unit added or moved here must be
    /// added or moved at the same position in both tables.
    /// </summary>
    Kilometer,	//	Kilometers
    Hectare,	//	Hectares
    Are,	//	Ares
    Meter,	//	Meters
    Decimeter,	//	Decimeters
    Centimeter,	//	Centimeters
    Millimeter,	//	Millimeters
    Micron,	//	Microns
    Angstrom,	//	Angstroms
    Township,	//	Townships
    Mile,	//	Miles
    Section,	//	Sections
    Homestead,	//	Homesteads
    Acre,	//	Acres
    Rod,	//	Rods
    Square,	//	Squares
    Yard,	//	Yards
    Foot,	//	Feet
    Inch,	//	Inches
    /// <summary>
    /// Entries equals the member count and doubles as the "no unit matched" result of
    /// MatchOnlyOneLabel, so it must stay one past the last real unit and equal the entries field.
    /// </summary>
    Entries = 19
  }  // members omitted for nonexistent or deprecated units

  /// <summary>Create an Area, set it to <c>0</c>.</summary>
  public Area() { Reset();  }  // constructor

  /// <summary>Create an Area, set it to a value and the IntType.</summary>
  public Area(double val) { Set(val, intType); }  // constructor

  /// <summary>Create an Area, set it to a value and a type.</summary>
  public Area(double val, Type type) { ExtType = type; ExtValue = val; }

  /// <summary>Unreference the object. Provide a method for standalone
  /// use of the package in .Net rather than .NET Framework. Does
  /// nothing.</summary>
  public virtual void Dispose() {  }  // could maintain static object count

  /// <summary>Set an Area to 0, Type to IntType</summary>
  public void Reset() {
    // A reset Area holds zero and reports in IntType until ExtType is changed.
    intVal = 0;
    extType = intType;
  } // Reset

  /// <summary>Set an Area to a specified value,
  /// leaving its type unchanged.</summary>
  /// <returns>nothing</returns>
  public void Set(double val) {
    // The number is read in the current ExtType, not in IntType; on an Area built with
    // Area(double) the two are the same, so Set(5) there stores 5 unchanged.
    intVal = val * (mFactor[(int)intType] / mFactor[(int)extType]);
  }  // Set

  /// <summary>Set an Area to a specified value and type.</summary>
  /// <returns>nothing</returns>
  public void Set(double val, Type type) {
    // With IntType Foot, Set(2, Type.Meter) stores 2 * 10.763910416709722 / 1 = 21.53 square feet.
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

  /// <summary>Return the instance value for the Area. implicit conversion to
  /// a tagless lightweight type. Led to one data error
  /// , but buys type safety on argument passing without clutter.</summary> 
  public static implicit operator double(Area val) { return val.intVal; }

  /// <summary>Return an Area with instance value initialized to the
  /// specified number. implicit cast from a tagless lightweight to a 
  ///richer type.</summary>
  public static implicit operator Area(double val) { return new Area(val); }

  #endregion

  #region Public Static Methods

  /// <summary>Return the value of an Area, computed from its internal form.</summary>
  public double As(Type type) {
    // Unlike the implicit double conversion, which yields the raw IntType number, this converts;
    // with IntType Foot and intVal 10.763910416709722, As(Type.Acre) gives 10.7639 * 0.000247105 /
    // 10.7639 = 0.000247105.
    return intVal * (mFactor[(int)type] / mFactor[(int)intType]); 
  }//method

  /// <summary>Return the source value, with optional trap for NaN</summary>
  public static double As(double src, Type dstType) {
    // The source is taken as an IntType number, the form the implicit double conversion produces.
    return src * (mFactor[(int)dstType] / mFactor[(int)intType]); 
  }//method

  /// <summary>Return the source value, with optional trap for NaN</summary>
  public static double As(double src, Type srcType, Type dstType) {
    // As(1, Type.Hectare, Type.Acre) is 1 * 0.000247105381467165335 / 1e-04 = 2.471 acres.
    return src * (mFactor[(int)dstType] / mFactor[(int)srcType]);
  }//method

  /// <summary>Return the internal-to-external conversion factor</summary>
  public double Factor(Type dstType) {
    // Multiplying intVal by this gives the value in dstType; the result changes whenever IntType
    // is reassigned.
    return mFactor[(int)dstType] / mFactor[(int)intType];
  }//method

  /// <summary>Return the conversion factor from src to dst Type</summary>
  public static double Factor(Type srcType, Type dstType) {
    // Factor(Type.Meter, Type.Foot) is 10.763910416709722; swapping the arguments gives its
    // reciprocal.
    return mFactor[(int)dstType] / mFactor[(int)srcType];
  }//method

  #endregion

  #region Public-Static Properties

  /// <summary> A property that returns the tolerance used to test equality of Area values.
  /// Value can be set, or read.</summary>
  public static double EqualityTol { get { return  equalityTol; } set { equalityTol = value; } }

  /// <summary> A property that returns the number of entries
  /// in any of the conversion arrays.</summary>
  public static int Entries { get { return entries; } }

  /// <summary> A property useful for maintaining compatibility
  /// with an earlier version of the component.  Get returns the internal
  /// unit type used for calculation and exchange. set changes the type of
  /// the internal representation.  Existing Area objects will not
  /// be changed.</summary>
  public static Type IntType { get { return intType; } set { intType = value; } }

  #endregion

  #region Public Instance Properties

  /// <summary> Read/Write the external unit type used for printing, reading
  /// input, or yielding from method results</summary>
  public Type ExtType { get { return extType; } set { extType = value; } }

  /// <summary> A property useful for tranferring Area internal
  /// value from one instance to another.  Also useful in debugging.  Get
  /// returns the internal representation of the value in IntType units.
  /// Set changes the value of the internal picability.  It will not
  /// change an existing Area object's type.</summary>
  public double IntValue { get { return intVal; }
    // Stored with no unit conversion, so the number must already be in IntType units.
    set { intVal = value; } }

  /// <summary> A property for getting or setting the external representation
  /// of an Area value, independent of any string methods. The internal
  /// value is converted to the external representation and made
  /// available in the units identified as the values ExtType.
  /// Similarly a Set operation on the ExtValue will convert the
  /// number from the external type to the internal representation</summary>
  public double ExtValue { get {
    // Depends on extType, which is why the constructor taking a type assigns ExtType before
    // ExtValue; the reverse order would convert from the default Kilometer.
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
  public static bool operator ==(Area val1, object val2) { return ReferenceEquals(val1, null) ? ReferenceEquals(val2, null) : val1.Equals(val2); }

  /// <summary> Provide the "is not equal" binary operator.  Implemented as
  /// the negation of ==. Compares internal unit representations.
  /// </summary>
  public static bool operator !=(Area val1, object val2) { return ReferenceEquals(val1, null) ? !ReferenceEquals(val2, null) : ! val1.Equals(val2); }


  /// <summary> Provide for the equals operator. Compares internal
  /// unit representations.
  /// </summary>
  public override bool Equals(object val) {
    // Equality is the tolerant CompareTo, so it is not transitive; the argument may be an Area or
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
    // A null argument throws NullReferenceException here. An object that is neither exactly an
    // Area, a boxed int nor a boxed double, including a subclass of Area, reaches the unboxing
    // cast and throws InvalidCastException.
    if (val.GetType() == GetType()) {
      //** At the interface caller may be able to code diif Area tyoes
      intVal2 = ((Area)val).intVal;
    } else {
      //** At the interface the caller better be providing a double
      intVal2 = (val is int) ? (int)val : (double)val;
    }
    double valABS1=Math.Abs(intVal1), valABS2=Math.Abs(intVal2);//absolute values
    // The tolerance is relative to both magnitudes: with EqualityTol 1e-12, 1000 and 1000 + 1e-10
    // compare equal, but when either value is zero the other must be exactly zero.
    double valDIFFABS=Math.Abs(intVal1 - intVal2);
    //If one is near zero make or both near zero make the other near zero.
    if (valDIFFABS <= EqualityTol * valABS1 && valDIFFABS <= EqualityTol * valABS2)
     return 0;
    // Reached when the values differ beyond tolerance or either is NaN; double ordering puts NaN
    // below every number.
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

  /// <summary>Return the external value of the Area as a string, with
  /// explicit formatting instructions.</summary>
  public string ToString(IFormatProvider provider) {
    return ExtValue.ToString(provider);
  }
  /// <summary>Return the external value of the Area as a string, with
  /// explicit formatting instructions.</summary>
  public string ToString(string format, IFormatProvider provider) {
    return ExtValue.ToString(format, provider);
  }

  /// <summary>Return the external value of the as a string, with
  /// no formatting instructions but with a specified precision.</summary>
  public string ToString(int fdigits) {
    // The culture's format info is cloned because the current one may be read-only; fdigits
    // outside 0 to 99 throws ArgumentOutOfRangeException.
    NumberFormatInfo nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
    nfi.NumberDecimalDigits = fdigits;
    // "n" keeps group separators, so 12345.678 with 2 digits prints as 12,345.68 under a culture
    // using commas.
    return ExtValue.ToString("n",nfi); }
  #endregion
  #region Strings Methods

  /// <summary>Build a string showing the external value of the Area and the standard or verbose label
  /// for it's type.</summary>
  public string ToLabelledString(int fdigits, bool terse) {
    string label = terse ? LabelStd : LabelVer;
    // The resource format receives the number as {0} and the label as {1}.
    return ToAnnotatedString(fdigits, Labelled_String_Format, new string[] {label} );
  }

  /// <summary>Build an annotated string showing the external value of the Area after converting to the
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

  /// <summary> Parse a string and assign it's value to the Area</summary>
  /// <exception cref="System.ArgumentNullException">A reference to <c>null</c> was passed into the function.</exception>
  /// <exception cref="System.FormatException">An invalid pair of numberic-local Area unit symbol was passed into the function.</exception>
  public void Parse(string s) {
    // TryParse leaves the Area untouched on failure, so the exception comes afterwards, with null
    // reported as its own exception type.
    if(!TryParse(s)) {
      if (s==null) throw new System.ArgumentNullException();
      throw new System.FormatException();
    }
  }

  /// <summary> Interpret a string value that includes a number and a Area unit symbol, perhaps
  ///adorned. Convert the value to an internal representation. The rules
  ///for interpreting include two forms of symbol comparisons. Trim, Match,
  ///Prefix, Provenance </summary>
  public bool TryParse(string s) {
    if (s==null) return false;
    s=s.Trim();
    int valLength = s.Length;
    if (valLength==0) return false;
    double d;
    // A bare number keeps the current ExtType, so "12" on an Area reporting in acres stores 12
    // acres.
    if (Double.TryParse(s, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
      ExtValue = d;
      return true;
    }
    if (valLength < 2) return false;	// Need one for number and another for Modifier
    // Both halves are trimmed, so any spacing between number and label is accepted; the longest
    // leading text is tried first.
    for(int i=valLength-1; i>0; --i) {
      string num = s.Substring(0,i).Trim();
      string mod = s.Substring(i).Trim();
      if (Double.TryParse(num, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
        // Value first, as in "12.5 ft"; the matched unit becomes the ExtType.
        Type s2itype = MatchOnlyOneLabel(mod);
        if (s2itype != Type.Entries) { Set(d, s2itype); return true; }
      }
      if (Double.TryParse(mod, NumberStyles.Number, NumberFormatInfo.CurrentInfo, out d)) {
        // Label first, as in "ft 12.5".
        Type s2itype = MatchOnlyOneLabel(num);
        if (s2itype != Type.Entries) { Set(d, s2itype); return true; }
      }
      // Convert_Symbol next to a label, in either order, only switches the display unit; the
      // stored amount is kept and ExtValue then reads it in the new unit.
      if (String.Compare(num, Convert_Symbol, true) == 0) {
        Type s2etype = MatchOnlyOneLabel(mod);
        if (s2etype != Type.Entries) { extType = s2etype; return true; }
      }
      if (String.Compare(mod, Convert_Symbol, true) == 0) {
        Type s2etype = MatchOnlyOneLabel(num);
        if (s2etype != Type.Entries) { extType = s2etype; return true; }
      }
    }
    // No split matched; value and type are left as they were.
    return false;
  }

  #endregion
  /// <summary>
  /// Compares case-insensitively against both the standard and the verbose label of every unit. A
  /// full label returns at once; a prefix is kept, and a second prefix hit returns Entries
  /// immediately as ambiguous. TryParse never passes an empty string, which would prefix-match the
  /// first labels and return Entries.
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
    1e-06,
    1e-04,
    0.01,
    1,
    100,
    10000,
    1.0E+06,
    1.0E+12,
    1.0E+20,
    1.07250599595123832656e-08,
    3.86102158542445842364e-07,
    3.86102158542445842364e-07,
    1.54440863416978336945e-06,
    0.000247105381467165335,
    0.0395368610347464536,
    0.10763910416709721,
    1.19599004630108023333,
    10.763910416709722,
    1550.00310000620008

  };

  /// <summary>
  /// Resource keys in enum order; verbose labels use the same key with a "V" prefix.
  /// </summary>
  private static string [] labeltags =	// names of external repr for user input and display
  {
    "Area_Kilometer", "Area_Hectare", "Area_Are", "Area_Meter",
    "Area_Decimeter", "Area_Centimeter", "Area_Millimeter",
    "Area_Micron", "Area_Angstrom", "Area_Township",
    "Area_Mile", "Area_Section", "Area_Homestead",
    "Area_Acre", "Area_Rod", "Area_Square",
    "Area_Yard", "Area_Foot", "Area_Inch"
  };

  private static string [] labels;              // will be loaded from resource tables;

  private static string [] vlabels;              // will be loaded from resource tables;

  /// <summary>
  /// Must equal the enum's Entries value; the static constructor checks the tables against this but
  /// not the enum.
  /// </summary>
  private static int entries = 19;	// While not static in concept, all instances will be the same value.";

  /// <summary>
  /// Shared by every Area, so setting EqualityTol affects all later Area comparisons; Force keeps
  /// its own.
  /// </summary>
  private static double equalityTol = 1e-12;  // temporary default until changed by data-source provider

  private static string Labelled_String_Format;

  private static string Convert_Symbol;

  /// <summary>
  /// Assigning IntType later does not rescale existing intVal numbers, so existing Areas are then
  /// read as if stored in the new unit.
  /// </summary>
  private static Type intType = Type.Foot;

  #endregion
  #region Private Instance Fields
  /// <summary> Opaque internal representation of the Area amount;</summary>
  private double intVal;

  /// <summary> Tag for external representation and for input parsing.  Used in construction
  /// and by Set methods<summary>
  private Type extType;

  #endregion
  #region Private Static Constructors

  /// <summary>
  /// Runs once, on first use of Area. Any exception here, including a NullReferenceException when a
  /// resource key is missing and GetString returns null, surfaces as TypeInitializationException
  /// and leaves Area unusable for the rest of the application domain.
  /// </summary>
  static Area() {

    // Setting the Current Culture and reading from the related resource file //

    CultureInfo myCIintl = new CultureInfo(CultureInfo.CurrentCulture.Name,false);
    // Resource lookup follows CurrentUICulture, so labels come out in the language of the
    // formatting culture; this changes the UI culture of whichever thread first touches Area.
    Thread.CurrentThread.CurrentUICulture = myCIintl;

    // Area and Force read the same resource set; unit keys carry a class prefix, while
    // Labelled_String_Format and Convert_Symbol are shared by both.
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
