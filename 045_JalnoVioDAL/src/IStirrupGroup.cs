/*
 * Extends IReinforcement with a spacing, a leg count, a path list and a layer number.
 * ExtendsToDeck is typed Int32 rather than bool. DeleteAllPaths takes no arguments and is separate
 * from the PathList setter.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IStirrupGroup : IReinforcement
	{
		double Spacing();
		void Spacing(double spacing);   
		Int32 NumberOfLegs();
		void NumberOfLegs(Int32 legs);   
		IPathList PathList();
		void PathList(JalnoVio.DAL.IPathList pPathList);   
		Int32 ExtendsToDeck();
		void ExtendsToDeck(Int32 isExtending);   
		Int32 LayerNumber();
		void LayerNumber(Int32 layer);   
		IPathList RealPathList();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
		void DeleteAllPaths();   
	}
}
