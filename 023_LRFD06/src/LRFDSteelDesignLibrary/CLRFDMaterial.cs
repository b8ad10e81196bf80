/*
 * Extends the shared material with the values FcSlab, Fyc, Fyt, Fyw, per-cover lists for top and
 * bottom, Fys, Fyrb, Fyrt and EsConcrete. Each value is a plain read/write property with no
 * checks.
 */
using System;
using System.Collections.Generic;

namespace LRFDSteelDesignLibrary
{
	internal class CLRFDMaterial : SteelDesignLibrary.CMaterial, ILRFDMaterial
	{
		public CLRFDMaterial(System.String Name) : base(Name)
		{
		}

		private double mFcSlab;
		public double FcSlab
		{
			get { return mFcSlab; }
			set { mFcSlab = value; }
		}

		private double mFyc;
		public double Fyc
		{
			get { return mFyc; }
			set { mFyc = value; }
		}

		private double mFyt;
		public double Fyt
		{
			get { return mFyt; }
			set { mFyt = value; }
		}

		private double mFyw;
		public double Fyw
		{
			get { return mFyw; }
			set { mFyw = value; }
		}


		/// <summary>
		/// The cover lists start empty, not null. The getter hands out the list itself, and the
		/// setter can replace it, including with null.
		/// </summary>
		private List<double> mFyCoversBottom = new List<double>();
		public List<double> FyCoversBottom
		{
			get { return mFyCoversBottom; }
			set { mFyCoversBottom = value; }
		}

		private List<double> mFyCoversTop = new List<double>();
		public List<double> FyCoversTop
		{
			get { return mFyCoversTop; }
			set { mFyCoversTop = value; }
		}

		/// <summary>
		/// Fys is the only value with a non-zero default, 60. The other numeric values start at 0.
		/// </summary>
		private double mFys = 60;
		public double Fys
		{
			get { return mFys; }
			set { mFys = value; }
		}

		private double mFyrb;
		public double Fyrb
		{
			get { return mFyrb; }
			set { mFyrb = value; }
		}

		private double mFyrt;
		public double Fyrt
		{
			get { return mFyrt; }
			set { mFyrt = value; }
		}

		private double mEsConcrete;
		public double EsConcrete
		{
			get { return mEsConcrete; }
			set { mEsConcrete = value; }
		}

	}

}
