using System;
using System.Collections;

namespace ReportModule
{
	///<summary>
	///Summary description for Row.
	///</summary>
	public class Row : ICloneable
	{
		/// <summary>
		/// The list mixes five cell types; only those declared in the Cells attributes can be
		/// serialized.
		/// </summary>
		private ArrayList cells = new ArrayList();

		public Row()
		{
		}
		
		public void Add(Cell newCell)
		{
			this.cells.Add(newCell);
		}

		public void Add(CellTwo newCellTwo)
		{
			this.cells.Add(newCellTwo);
		}

		public void Add(CellThree newCellThree)
		{
			this.cells.Add(newCellThree);
		}

		public void Add(CellFour newCellFour)
		{
			this.cells.Add(newCellFour);
		}

		public void Add(CellFive newCellFive)
		{
			this.cells.Add(newCellFive);
		}

		public void DeleteAllCells()
		{
			this.cells.Clear();
		}

		#region IClonable interface support
		public virtual object  Clone()
		{
			return new Row()
			{
				Cells = (ArrayList)this.Cells.Clone()
			};
		}
		#endregion

		#region Class properties

		/// <summary>
		/// Each XmlArrayItem maps one cell type to its own element name, so a type that is added
		/// later needs its own entry or serialization throws.
		/// </summary>
		[System.Xml.Serialization.XmlArray("Cells")]
		[System.Xml.Serialization.XmlArrayItem("Cell", typeof(Cell))]
		[System.Xml.Serialization.XmlArrayItem("CellTwo", typeof(CellTwo))]
		[System.Xml.Serialization.XmlArrayItem("CellThree", typeof(CellThree))]
		[System.Xml.Serialization.XmlArrayItem("CellFour", typeof(CellFour))]
		[System.Xml.Serialization.XmlArrayItem("CellFive", typeof(CellFive))]
		public System.Collections.ArrayList Cells
		{
			get {return cells;}
			set {cells = value;}
		}

		#endregion

		#region ICollection and IEnumerable support

		/// <summary>
		/// Implement [] operator.
		/// </summary>
		public Cell this[int index]
		{
			// The cast to Cell throws for any entry that is not a Cell or derived from it.
			get { return (Cell)cells[index]; }
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		/// <param name="a">Destination array.</param>
		/// <param name="index">Starting index.</param>
		public void CopyTo(Array a, int index)
		{
			cells.CopyTo(a, index);
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		public int Count
		{
			get { return cells.Count; }
		}

		/// <summary>
		/// Implement support for ICollection.
		/// </summary>
		public object SyncRoot
		{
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
			return cells.GetEnumerator();
		}
		#endregion

	}
}
