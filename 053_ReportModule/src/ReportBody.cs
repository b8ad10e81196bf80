/*
 * Holds a report's sections in the order they were added, in one list that XML serialization
 * writes as a Sections element with one Section child each. Clone and AddReportBody share the
 * Section objects instead of copying them.
 */
using System;
using System.Collections;

namespace ReportModule
{
	///<summary>
	///Summary description for ReportBody.     
	///</summary>
	public class ReportBody:ICloneable
	{
		private ArrayList sections = new ArrayList();
		
		public ReportBody()
		{
		}

		public void Add(Section mySection)
		{
			sections.Add(mySection);
		}

		public void DeleteAllSections()
		{
			sections.Clear();
		}

		public int Count
		{
			get{return sections.Count;}
		}

		public virtual object Clone()
		{
			// ArrayList.Clone copies only the list, so the original and the clone hold the same
			// Section objects.
			return new ReportBody()
			{
				sections = (ArrayList)this.sections.Clone()
			};
		}

		#region Class Properties
	
		[System.Xml.Serialization.XmlArray("Sections")]
		[System.Xml.Serialization.XmlArrayItem("Section", typeof(Section))]
		public System.Collections.ArrayList Sections{
			get {
				return this.sections; 
			}
			set {
				sections = value; 
			}
		}
		#endregion


		public void AddReportBody(ReportBody repBody)
		{
			// n is read once, so passing this body to itself adds each section once instead of
			// looping forever; repBody must not be null.
			for (int i=0, n=repBody.Sections.Count;i<n;i++) {
				this.sections.Add(repBody.Sections[i]);
			}
		}
	}
}
