/*
 * Declares a section path on top of ILeapComp: a double location, an IsLocFromEnd flag, and a
 * path-point list that also has a read-only Real form. An Int32 is read and written through
 * RecallSectPathPos.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface ISectPath : ILeapComp
	{
		double Location();
		void Location(double loc);   
		IPathPointList SectPath();
		void SectPath(JalnoVio.DAL.IPathPointList pPath);   
		Int32 RecallSectPathPos();
		void RecallSectPathPos(Int32 objID);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool IsLocFromEnd();
		void IsLocFromEnd([MarshalAs(UnmanagedType.U1)]bool flag);   
		IPathPointList RealSectPath();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
