/*
 * Keeps the ordered mix of tables, images and line blocks that make up a section's content. They
 * live in one list that XML serialization writes as SubComponents, with one element name per type.
 * Add methods append to the end. Insert methods place an item before an existing one and do
 * nothing for a position outside the list. InsertImageBeforeTable finds a table by its title and
 * inserts the image just before it.
 */
using System;
using System.Collections;

namespace ReportModule
{
	/// <summary>
	/// Summary description for SectionBody.
	/// </summary>
	public class SectionBody:ICloneable
	{
		private ArrayList subComponents = new ArrayList();
		
		public SectionBody()
		{
		}

		public void AddTable(Table table )
		{
			this.subComponents.Add(table);
		}

		public void AddImage(ReportImage image )
		{
			this.subComponents.Add(image);
		}

		public void AddLines(ReportLines repLines)
		{
			this.subComponents.Add(repLines);
		}

		public void AddLegacyLines(ReportLegacyLines repLegacyLines)
		{
			this.subComponents.Add(repLegacyLines);
		}
		
		public void AddEmptyLines(ReportEmptyLines repEmptyLines)
		{
			this.subComponents.Add(repEmptyLines);
		}

		public void InsertTable(int position, Table table)
		{
			// The position must index an existing item, from 0 to Count-1. A list of 3 accepts 0,
			// 1 or 2, so an insert never appends, and an empty list accepts nothing.
			if ((position < 0)||(position >= this.subComponents.Count)) {
				return;
			}

			this.subComponents.Insert(position,table);
		}

		public void InsertImage(int position, ReportImage image)
		{
			if ((position < 0)||(position >= this.subComponents.Count)) {
				return;
			}

			this.subComponents.Insert(position,image);
		}

		public void InsertLines(int position, ReportLines repLines)
		{
			if ((position < 0)||(position >= this.subComponents.Count)) {
				return;
			}

			this.subComponents.Insert(position,repLines);
		}
		
		public void InsertLegacyLines(int position, ReportLegacyLines repLegacyLines)
		{
			if ((position < 0)||(position >= this.subComponents.Count)) {
				return;
			}

			this.subComponents.Insert(position,repLegacyLines);
		}

		public void InsertEmptyLInes(int position, ReportEmptyLines repEmptyLines)
		{
			if ((position < 0)||(position >= this.subComponents.Count)) {
				return;
			}

			this.subComponents.Insert(position,repEmptyLines);
		}

		public void DeleteAllSubComponents()
		{
			this.subComponents.Clear();
		}

		public virtual object Clone()
		{
			// ArrayList.Clone copies only the list, so the clone holds the same component objects
			// as the original.
			return new SectionBody()
			{
				subComponents = (ArrayList)this.subComponents.Clone()
			};
		}

		#region Class properties

		public void InsertImageBeforeTable(ReportImage image)
		{
			for (int j = 0;j< this.subComponents.Count;j++) {
				// This compares the runtime type name, so only exact Table instances match, not
				// subclasses of Table.
				if (this.SubComponents[j].GetType().ToString() == "ReportModule.Table") {
					Table tabel = (Table)this.subComponents[j];

					// This matches when the table title appears anywhere in the image title. An
					// image titled "Chart Sales" goes before a table titled "Sales", and a table
					// with an empty title matches any image. Only the first match is used, and the
					// image is dropped when no table matches.
					if (-1 != image.Title.IndexOf(tabel.Title)) {
						this.InsertImage(j,image);
						return;
					}
				}
			}
		}

		public void InsertImageBeforeTable(string title,ReportImage image)
		{
			for (int j = 0;j< this.subComponents.Count;j++) {
				if (this.SubComponents[j].GetType().ToString() == "ReportModule.Table") {
					Table tabel = (Table)this.subComponents[j];

					// This needs an exact title match. If no table matches, the image is not added
					// at all.
					if (title == tabel.Title) {
						this.InsertImage(j,image);
						return;
					}
				}
			}
		}

		[System.Xml.Serialization.XmlArray("SubComponents")]
		[System.Xml.Serialization.XmlArrayItem("Table", typeof(Table))]
		[System.Xml.Serialization.XmlArrayItem("ReportImage", typeof(ReportImage))]
		[System.Xml.Serialization.XmlArrayItem("ReportLines", typeof(ReportLines))]
		[System.Xml.Serialization.XmlArrayItem("ReportLegacyLines", typeof(ReportLegacyLines))]
		[System.Xml.Serialization.XmlArrayItem("ReportEmptyLines", typeof(ReportEmptyLines))]
		public ArrayList SubComponents
		{
			get{return subComponents;}
			set{subComponents = value;}
		}

		public int Count
		{
			get{return this.SubComponents.Count;}
		}

		#endregion

		public void AddSectionBody(SectionBody sectBody)
		{
			if (sectBody == null) {
				return;
			}

			// n is read once, so appending a body to itself copies each item once; the items are
			// shared, not copied.
			for (int i=0, n=sectBody.SubComponents.Count;i<n;i++) {
				this.subComponents.Add(sectBody.SubComponents[i]);
			}
		}

	}
}
