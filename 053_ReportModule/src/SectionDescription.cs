/*
 * Holds a section's display name and its anchor name. Both setters pass values through
 * TranslateUtility.GetTranslatedString. The initial defaults and Clone assign the fields directly,
 * so those values skip translation.
 */
using System;

namespace ReportModule
{
	///<summary>
	///Summary description for SectionDescription.
	///</summary>
	public class SectionDescription:ICloneable
	{
		string sectionName = "";
		string anchorSectionName = "Section";
		
		public SectionDescription()
		{}

		public SectionDescription(string strSectioNname)
		{
			this.SectionName = strSectioNname;
		}

		public SectionDescription(string strSectioNname,string strAnchorSectioNname)
		{
			this.SectionName = strSectioNname;
			this.AnchorSectionName = strAnchorSectioNname;
		}


		#region IClonable members
		public virtual object Clone()
		{
			// This copies the fields rather than the properties, so values that were already
			// translated are not passed through translation again.
			return new SectionDescription()
			{
				sectionName = this.sectionName,
				anchorSectionName = this.anchorSectionName
			};
		}
		#endregion

		#region Class properties
		
		[System.Xml.Serialization.XmlElement(ElementName = "SectionName")]
		public string SectionName
		{
			get{return sectionName;}
			set{sectionName = TranslateUtility.GetTranslatedString(value);}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "AnchorSectionName")]
		public string AnchorSectionName
		{
			get{return anchorSectionName;}
			set{anchorSectionName = TranslateUtility.GetTranslatedString(value);}
		}
		#endregion
	}
}
