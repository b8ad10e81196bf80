using System;
using System.Collections;

namespace ReportModule
{
	/// <summary>
	/// Summary description for ReportLines.
	/// </summary>
	public class ReportLines : ICloneable
	{
		private ArrayList lines = new ArrayList();

		public ReportLines()
		{
		}

		public ReportLines(string line) 
		{
			// A single-line constructor; the line is translated on the way in.
			this.Add(line);
		}

		/// <summary>
		/// Adds a string array (as list of Strings) to an ArrayList field using the specified string array
		/// </summary>
		/// <param name="newLine">A string containing lines</param>
		public void Add(string newLine)
		{
			 // Lines added here are translated; lines assigned through the Lines property bypass
			 // translation.
			 lines.Add(TranslateUtility.GetTranslatedLine(newLine));
		}

		public void DeleteAllLines()
		{
			lines.Clear();
		}

		#region IClonable interface support
		public virtual object  Clone()
		{
			return new ReportLines()
			{
				Lines = (ArrayList)this.Lines.Clone()
			};
		}
		#endregion
	
		#region Class properties
		/// <summary>
		/// Returns the lines in the temp text.
		/// </summary>
		[System.Xml.Serialization.XmlArray("Lines")]
		[System.Xml.Serialization.XmlArrayItem("Line", typeof(string))]
		public ArrayList Lines
		{
			set {lines = value;}
			get {return lines;}
		}
		#endregion

		#region ICollection and IEnumerable support

		/// <summary>
		/// Implement [] operator.
		/// </summary>
		public string this[int index]
		{
			get { return (string)lines[index]; }
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		/// <param name="a">Destination array.</param>
		/// <param name="index">Starting index.</param>
		public void CopyTo(Array a, int index)
		{
			lines.CopyTo(a, index);
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		public int Count
		{
			get { return lines.Count; }
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		public object SyncRoot
		{
			// The object itself is the sync root; IsSynchronized is false, so callers must lock on
			// their own.
			get { return this; }
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// Implement support for IEnumerable.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return lines.GetEnumerator();
		}
		#endregion
	}
}
