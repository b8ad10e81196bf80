using System;
using System.Collections;

namespace ReportModule
{
	/// <summary>
	/// Summary description for ReportLegacyLines.
	/// </summary>
	public class ReportLegacyLines : ICloneable
	{
		private ArrayList lines = new ArrayList();

		public ReportLegacyLines()
		{
		}

		public ReportLegacyLines(string line) 
		{
			this.Add(line);
		}

		/// <summary>
		/// Adds a string array (as list of Strings) to an ArrayList field using the specified string array
		/// </summary>
		/// <param name="newLine">A string containing lines</param>
		public void Add(string newLine)
		{
			 // Translation is applied once here; lines set through the Lines property are stored
			 // as given.
			 lines.Add(TranslateUtility.GetTranslatedLine(newLine));
		}

		/// <summary>
		/// Deletes all temp lines from the report
		/// </summary>
		public void DeleteAllLines()
		{
			lines.Clear();
		}
	
		#region Implementación IClonable
		public virtual object  Clone()
		{
			return new ReportLegacyLines()
			{
				Lines = (ArrayList)this.Lines.Clone()
			};
		}
		#endregion
	
		#region Class properties
		
		/// <summary>
		/// Gets or sets an ArrayList that contains all the lines that form the report
		/// </summary>
		[System.Xml.Serialization.XmlArray("LegacyLines")]
		[System.Xml.Serialization.XmlArrayItem("LegacyLine", typeof(string))]
		public ArrayList Lines
		{
			set {lines = value;}
			get {return lines;}
		}
		#endregion


		#region Implementación ICollection e IEnumerable

		/// <summary>
		/// Implementación del operador [].
		/// </summary>
		public string this[int index]
		{
			get { return (string)lines[index]; }
		}

		/// <summary>
		/// Implementación de ICollection.
		/// </summary>
		/// <param name="a">Array de destino.</param>
		/// <param name="index">Índice de destino.</param>
		public void CopyTo(Array a, int index)
		{
			lines.CopyTo(a, index);
		}

		/// <summary>
		/// Implementación de ICollection.
		/// </summary>
		public int Count
		{
			get { return lines.Count; }
		}

		/// <summary>
		/// Implementación de ICollection.
		/// </summary>
		public object SyncRoot
		{
			// The object itself is the sync root; IsSynchronized is false, so callers must lock on
			// their own.
			get { return this; }
		}

		/// <summary>
		/// Implementación de ICollection.
		/// </summary>
		public bool IsSynchronized
		{
			get { return false; }
		}

		/// <summary>
		/// Implementación de IEnumerable.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates the raw list, so changing it during enumeration throws.
			return lines.GetEnumerator();
		}
		#endregion
	}
}
