/*
 * Declares a ribbon tab on a class: its ID, header, access text and a list of groups. Each group
 * string has the form "ID, name" and is parsed into a TabGroupData. With the resource-type
 * constructor, the header and each group name are keys looked up through ResourceString. A class
 * can carry several of these attributes.
 */
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class RibbonTabAttribute : Attribute
  {
    readonly int m_ID;
    readonly string m_header;

    TabGroupData[] m_groups;

    /// <summary>
    /// Splits each entry on ',' and needs exactly two parts, so "3, Edit" gives Id 3 and "Edit",
    /// while a name that contains a comma throws ArgumentException. A non-numeric ID makes
    /// Convert.ToInt32 throw FormatException.
    /// </summary>
    void CreateGroups(string[] groups, bool withResourceKey) //define if it has a resource key or the string is direct in the attribute constructor
    {
      m_groups = new TabGroupData[groups.Length];
      int counter = 0;
      foreach (string group in groups)
      {
        var groupResourceKey = group.Split(new char[] { ',' });
        if (groupResourceKey.Length != 2)
        {
          throw new ArgumentException("The group string definition needs two items: ID and the group name");
        }

        int Id = Convert.ToInt32(groupResourceKey[0].Trim());
        string groupDescription = groupResourceKey[1].Trim();
        if (withResourceKey)
        {
          // Only the resource constructor sets m_resourceType, and it does so before calling
          // CreateGroups.
          if (m_resourceType == null)
          {
            throw new InvalidOperationException("There is not resource type defined");
          }
          groupDescription = m_resourceType.ResourceString(groupDescription);
        }
        m_groups[counter++] = new TabGroupData(Id, groupDescription);
      }
    }
    public RibbonTabAttribute(int ID, string header, string accessText, string[] groups)
    {
      m_ID = ID;
      m_header = header;
      AccessText = accessText;
      CreateGroups(groups, false);
    }
    public RibbonTabAttribute(int ID, string headerID, string accessText, string[] groupsID, Type resourceType)
    {
      // This must be set before CreateGroups runs, or the resource lookup throws
      // InvalidOperationException.
      m_resourceType = resourceType;
      m_ID = ID;
      m_header = m_resourceType.ResourceString(headerID);
      AccessText = accessText;

      CreateGroups(groupsID, true);
    }

    public int ID { get { return m_ID; } }
    public string Header { get { return m_header; } }
    public TabGroupData[] Groups { get { return m_groups; } }

    Type m_resourceType;

    string m_contextID;
    public string ContextID
    {
      get { return m_contextID; }
      set { m_contextID = value; }
    }
    public string AccessText { get; private set; }
  }
}
