/*
 * Pairs a section's description with its body. Both are created empty, so a new section can be
 * used at once. Clone copies each part through its own Clone, and XML serialization maps them to
 * SectionDescription and SectionBody elements.
 */
using System;

namespace ReportModule
{
	/// <summary>
	/// Summary description for Section.
	/// </summary>
	public class Section:ICloneable
	{
		private SectionDescription sectionDescription = new SectionDescription();
		private SectionBody sectionBody = new SectionBody();

		public Section()
		{
		}

		#region IClonable Members

		public virtual object Clone()
		{
			// The body's clone copies only its list, so the tables, images and line blocks stay
			// shared with the original.
			return new Section()
			{
				sectionDescription = (SectionDescription)this.sectionDescription.Clone(),
				sectionBody = (SectionBody)this.sectionBody.Clone()
			};
		}

		#endregion

		#region Class properties

		[System.Xml.Serialization.XmlElement(ElementName = "SectionDescription")]
		public SectionDescription Description
		{
			get{return this.sectionDescription;}
			set{this.sectionDescription = value;}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "SectionBody")]
		public SectionBody Body
		{
			get{return this.sectionBody;}
			set{this.sectionBody = value;}
		}

		#endregion
	}
}
