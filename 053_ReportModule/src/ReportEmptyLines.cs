using System;
using System.Collections;
using System.Xml.Serialization;

namespace ReportModule
{
	/// <summary>
	/// Summary description for ReportEmptyLines.
	/// </summary>
	public class ReportEmptyLines
	{
		/// <summary>
		/// Holds the lines as strings so the serializer can write each one as an EmptyLine element.
		/// </summary>
		private ArrayList lines = new ArrayList();

		public ReportEmptyLines()
		{
		}

		public ReportEmptyLines(int NrOfLines) 
		{
			this.AddEmptyLines(NrOfLines);
		}

		/// <summary>
		/// Inserts a line of spaces ie a empty line
		/// </summary>
		public void AddEmptyLine()
		{
			 // An empty line is stored as a run of spaces rather than an empty string, so it still
			 // takes up width once rendered.
			 lines.Add("                                                                                              ");
		}

		/// <summary>
		/// Insert a number of empty lines
		/// </summary>
		/// <param name="nrOfLines"></param>
		public void AddEmptyLines(int nrOfLines)
		{
			// Zero or a negative count adds nothing.
			for(int i=1;i<=nrOfLines;i++)
				AddEmptyLine();
		}

		public void DeleteAllLines()
		{
			lines.Clear();
		}

		#region IClonable interface support
		public virtual object  Clone()
		{
			return new ReportEmptyLines()
			{
				Lines = (ArrayList)this.Lines.Clone()
			};
		}
		#endregion
	
		#region Class properties
		/// <summary>
		/// Returns the lines in the temp text.
		/// </summary>
		[XmlArray("EmptyLines")]
		[XmlArrayItem("EmptyLine", typeof(string))]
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
