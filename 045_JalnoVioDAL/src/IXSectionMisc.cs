/*
 * Describes a section part through three enum settings, PartCode, Quad and PartType. It adds Set
 * and Get methods for an Int32 Gir and for the doubles V, H, area and inertia.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface IXSectionMisc : IXSection
	{
		MiscPartCodeType PartCode();
		void PartCode(JalnoVio.DAL.MiscPartCodeType type);   
		MiscQuadType Quad();
		void Quad(JalnoVio.DAL.MiscQuadType type);   
		MiscPartType PartType();
		void PartType(JalnoVio.DAL.MiscPartType type);   
		void SetGir(Int32 gir);   
		void SetV(double v);   
		void SetH(double h);   
		void SetArea(double area);   
		void SetInertia(double inetia);   
		Int32 GetGir();   
		double GetV();   
		double GetH();   
		double GetArea();   
		double GetInertia();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
