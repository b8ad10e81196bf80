/*
 * Groups a named roadway's alignment, profile and cross section, each created with the object so a
 * new roadway serializes with empty parts. The Add methods replace a whole part by reference and
 * the Get methods return that same object, so edits through a returned part change the roadway.
 */
using System;
using System.Xml.Serialization;

namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class Roadway
    {
   
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("Alignment")]
    public Alignment alignment = new Alignment();

        [XmlElement("Profile")]
    public Profile profile = new Profile();

        [XmlElement("CrossSection")]
    public CrossSection crossSection = new CrossSection();

        #region Methods
        public static Roadway CreateRoadway(string name)
        {
            return new Roadway() { Name = name };
        }

    public void AddAlignmentToRoadway(Alignment alignment)
    {
      // The parameter shares the field's name, so this.alignment is needed to assign the field
      // rather than the parameter.
      this.alignment = alignment;
    }

    public Alignment GetAlignmentFromRoadway()
    {
      return alignment;
    }

    public void AddProfileToRoadway(Profile profile)
    {
      this.profile = profile;
    }

    public Profile GetProfileFromRoadway()
    {
      return profile;
    }

    public void AddCrossSectionToRoadway(CrossSection cs)
    {
      crossSection = cs;
    }

    public CrossSection GetCrossSectionFromRoadway()
    {
      return crossSection;
    }
        #endregion
    }
}
