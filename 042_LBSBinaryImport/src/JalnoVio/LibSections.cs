// The program's section library (JalnoVio.LibSections) is not here; these are its members that the modules call:
// the predefined strand patterns that 042 and 044 hold for the native code, and the XML beam-section library that
// 042 loads (in its plainest form: the root's child elements are the beams, its "Unit" attribute the unit code).
using System;
using System.Collections.Generic;
using System.Xml;

namespace JalnoVio.LibSections
{
    internal class StrandsPatternItem
    {
    }

    internal class PredefinedPatternsLib : ICloneable
    {
        private List<StrandsPatternItem> patterns = new List<StrandsPatternItem>();

        public object Clone()
        {
            PredefinedPatternsLib copy = (PredefinedPatternsLib)MemberwiseClone();
            copy.patterns = new List<StrandsPatternItem>(patterns);
            return copy;
        }
    }

    internal class BeamSectionLibXml
    {
        private readonly List<XmlElement> beams = new List<XmlElement>();
        private int unit;

        public bool Load(string fileName)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            beams.Clear();
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                if (node is XmlElement beam)
                    beams.Add(beam);
            }
            int.TryParse(document.DocumentElement.GetAttribute("Unit"), out unit);
            return true;
        }

        public int GetCount()
        {
            return beams.Count;
        }

        public int GetUnit()
        {
            return unit;
        }

        public XmlElement GetBeam(int index)
        {
            return beams[index];
        }
    }
}
