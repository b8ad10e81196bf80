/*
 * Names a profile and keeps its nodes in a ProfileNodeList created with the object. AddProfileNode
 * appends in the order given, and reading by index returns a copy of the struct.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class Profile
    {
        [XmlElement("Name")]
        public string Name { get; set; }

    [XmlElement("ProfileNodeList")]
    public ProfileNodeList ProfNodeList = new ProfileNodeList();

        #region Methods
        public static Profile CreateProfile(string name)
        {
            return new Profile() { Name = name };
        }

    public void AddProfileNode(ProfileNode profNode)
    {
      ProfNodeList.Nodes.Add(profNode);
    }

    public int GetNumberOfProfNodes()
    {
      return ProfNodeList.Nodes.Count;
    }

    public ProfileNode GetProfNodeByIndex(int idx)
    {
      return ProfNodeList.Nodes[idx];
    }
        #endregion
    }
}
