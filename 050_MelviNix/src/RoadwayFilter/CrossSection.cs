/*
 * Names a cross section and keeps its templates in a CrossSectionTemplateList created with the
 * object, with helpers to append a template and read templates by count and index.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
namespace MelviNix.RoadwayFilter
{
    [Serializable]
    public class CrossSection
    {
        [XmlElement("Name")]
        public string Name { get; set; }

    [XmlElement("TemplateList")]
    public CrossSectionTemplateList TemplateList = new CrossSectionTemplateList();

        #region Methods
        public static CrossSection CreateCrossSection(string name)
        {
            return new CrossSection() { Name = name };
        }

    public void AddTemplate(CrossSectionTemplate csTemp)
    {
      TemplateList.Templates.Add(csTemp);
    }

    public int GetNumberOfTemplates()
    {
      return TemplateList.Templates.Count;
    }

    public CrossSectionTemplate GetTemplateByIndex(int idx)
    {
      // Returns a copy of the struct template; an index outside 0..Count-1 throws
      // ArgumentOutOfRangeException.
      return TemplateList.Templates[idx];
    }
        #endregion
    }
}
