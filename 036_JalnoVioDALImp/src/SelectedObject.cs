using System;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
	/// One entry of the DAL's selection list: the component's ID, its model type, its selection
	/// flag and the model object it was taken from.
	/// </summary>
	public class SelectedObject
	{
		public int ID;
		public bool TF;
		public Type pOMType;
		public BaseType pObj;
	}
}
