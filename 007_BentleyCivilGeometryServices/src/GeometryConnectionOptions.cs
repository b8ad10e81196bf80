/*
 * Converts a single allow-editing flag to and from the string fields of a connection-info record.
 * The format describes one field whose allowed values are "No" and "Yes". Reading a record sets
 * the flag only when that field is exactly "Yes". Writing a record walks the format's fields and
 * fills in a value for each. Instances can be stored in a named-value context and read back from
 * it, and a default instance with editing off is returned when the context holds none.
 */
using System;
using System.Resources;

namespace Bentley.Civil.Geometry.Services
  {
  using Bentley.ECSystem.Repository;
  using Bentley.Collections;
  using System.Collections.Generic;

  /// <summary>
  /// Class to hold geometry-connection options.
  /// </summary>
  public class GeometryConnectionOptions
    {
    /// <summary>
    /// Starts false. It changes through the AllowEditing setter or when a record is parsed by a
    /// constructor or the ConnectionInfoObject setter.
    /// </summary>
    private bool m_allowEditingOption;
    internal const string ALLOW_EDITING = "AllowEditing";


    /// <summary>
    /// The default constructor. Set all the values to default values.
    /// </summary>
    public GeometryConnectionOptions ()
      {
        // A null record leaves the flag at its default of false.
        CreateConnectionOptions (null);        
      }

    /// <summary>
    /// The constructor.
    /// </summary>
    /// <param name="connectionInfo">Connection info.</param>
    public GeometryConnectionOptions (ConnectionInfo connectionInfo)
      {
        CreateConnectionOptions (connectionInfo);       
      }

    /// <summary>
    /// The flag is reset before reading, so any earlier value is discarded. A record without the
    /// field, or with any value other than exactly "Yes" (the comparison is case-sensitive, so
    /// "yes" or "No" both count), yields false.
    /// </summary>
    private void CreateConnectionOptions (ConnectionInfo connectionInfo)
      {
      // Set default value as false;
      m_allowEditingOption = false;   
      if (null == connectionInfo)
        return;
      ConnectionFieldInfo fieldAllowEditing = connectionInfo.GetField (ALLOW_EDITING);
      if (null != fieldAllowEditing)
        {
        // Enum.GetName gives "Yes", the same string that CreateConnectionInfoObjectFromOptions
        // writes and that the format lists in Values, so a round trip keeps the flag.
        m_allowEditingOption = (fieldAllowEditing.Value == (System.Enum.GetName (typeof (AllowEditingOptions), AllowEditingOptions.Yes)));
        }
      }

    /// <summary>
    /// Creates a connection info object holding the current option values.
    /// </summary>
    /// <returns></returns>
    private ConnectionInfo CreateConnectionInfoObjectFromOptions ()
      {
      // The output fields follow the format, so the record matches what the GUI offers. With the
      // current single field, AllowEditing = true produces { AllowEditing: "Yes" }.
      ConnectionFormatInfo connectionFormat = GetConnectionFormat (); //list of fields and enum values on gui
      List<ConnectionFieldInfo> fields = new List<ConnectionFieldInfo> ();
      foreach (ConnectionFormatFieldInfo formatField in connectionFormat.Fields)
        {
        ConnectionFieldInfo field = new ConnectionFieldInfo ();
        field.ID = formatField.ID;
        switch (field.ID)
          {
          case ALLOW_EDITING:
            field.Value = System.Enum.GetName(typeof(AllowEditingOptions), m_allowEditingOption ? AllowEditingOptions.Yes : AllowEditingOptions.No);
            break;
          default:
            // A format field with no case here gets an empty value. A field added to
            // GetConnectionFormat needs a matching case to carry a real value.
            field.Value = "";
            break;
          }
        fields.Add (field);
        }
      ConnectionInfo info = new ConnectionInfo ();
      info.Fields = fields.ToArray ();
      return info;
      }

    /// <summary>
    /// Gets the desired list of fields as displayed.
    /// </summary>
    /// <returns></returns>
    public static ConnectionFormatInfo GetConnectionFormat ()
      {
      return GetConnectionFormat (null);      
      }

    /// <summary>
    /// Get the Connection Format with string resources.
    /// </summary>
    /// <param name="extendedParameters"></param>
    /// <returns></returns>
    public static ConnectionFormatInfo GetConnectionFormat (Bentley.Collections.IExtendedParameters extendedParameters)
      {
      ConnectionFormatInfo info = new ConnectionFormatInfo ();
      info.LocationBrowsing = ConnectionFormatInfo.LocationBrowsingType.File;
      info.FileFilter = Resources.GetLocalizedString (LocalizedStrings.RepositoryFileTypes);
      info.Fields = new ConnectionFormatFieldInfo[1];
      info.Fields[0] = new ConnectionFormatFieldInfo ();
      info.Fields[0].ID = ALLOW_EDITING;
      info.Fields[0].DisplayName = Resources.GetLocalizedString (LocalizedStrings.AllowEditingDisplayLabel);
      info.Fields[0].IsCredential = false;
      // Only the listed values may be chosen, and those are the strings that
      // CreateConnectionOptions recognises.
      info.Fields[0].AllowCustomValue = false;
      // DisplayValues and Values are parallel arrays: index 0 is No and index 1 is Yes. Keep them
      // in the same order.
      info.Fields[0].DisplayValues = new string[2] { Resources.GetLocalizedString(LocalizedStrings.AllowEditingOptionsNo), Resources.GetLocalizedString(LocalizedStrings.AllowEditingOptionsYes) };
      info.Fields[0].Values = new string[2] { AllowEditingOptions.No.ToString(), AllowEditingOptions.Yes.ToString() };
      return info;
      }
    /// <summary>
    /// SetOptions
    /// </summary>
    /// <param name="context"></param>
    /// <param name="options"></param>
    public static void SetOptions (IAddAndSetNamedValues<object> context, GeometryConnectionOptions options)
      {
      ECRepositoryConnectionOptionsAccessor.SetIn (context, options);
      }

    /// <summary>
    /// GetOptions
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static GeometryConnectionOptions GetOptions (IReadAndRemoveNamedValues<object> context)
      {
      GeometryConnectionOptions options;
      // When the context yields no instance, the null check below substitutes a default one with
      // editing off.
      ECRepositoryConnectionOptionsAccessor.TryGetFrom (context, out options);

      if (null == options)
        options = new GeometryConnectionOptions ();

      return options;
      }

    #region Class Definition for options format
    /// <summary>
    /// An empty subclass whose generic base supplies the SetIn and TryGetFrom calls, keyed by this
    /// type.
    /// </summary>
    private class ECRepositoryConnectionOptionsAccessor : NamedValueAccessor<ECRepositoryConnectionOptionsAccessor, GeometryConnectionOptions>
      {}

    #endregion

    #region Properties
    /// <summary>
    /// AllowEditing.
    /// </summary>
    public bool AllowEditing
      {
      get { return m_allowEditingOption; }
      set { m_allowEditingOption = value; }
      }

    /// <summary>
    /// ConnectionInfoObject.
    /// </summary>
    public ConnectionInfo ConnectionInfoObject
      {
      // Each read builds a new record from the current flag.
      get { return CreateConnectionInfoObjectFromOptions (); }
      // Assigning re-parses the record. A null or incomplete record therefore turns editing off.
      set { CreateConnectionOptions (value); }
      }

    #endregion

    #region Methods
    /// <summary>
    /// IsConnectionInfoHasSameValues
    /// </summary>
    /// <param name="connectionInfo"></param>
    /// <returns></returns>
    public bool IsConnectionInfoHasSameValues (ConnectionInfo connectionInfo)
      {
      // Only the fields this object produces are compared, so extra fields in the argument are
      // ignored. A missing field or a value differing by string equality returns false; for
      // example, flag true against AllowEditing = "yes" gives false.
      ConnectionInfo queryInfo = CreateConnectionInfoObjectFromOptions ();
      foreach (ConnectionFieldInfo fieldInfo in queryInfo.Fields)
        {
        ConnectionFieldInfo retField = connectionInfo.GetField (fieldInfo.ID);
        if (null == retField || retField.Value != fieldInfo.Value)
          return false;
        }
      return true;
      }
    #endregion

    }
  }
