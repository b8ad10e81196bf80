/*
 * Holds the database's sections of every shape and builds each one with the data-source delegate
 * set for its shape. Each Add method creates the section with the current delegate, adds it to the
 * base list, and records it as that shape's default if none is recorded yet. The first section
 * added per shape therefore stays the default until Clear. The name-based comparison methods look
 * sections up by name, and most return false when a lookup gives null. AssignFilters maps a filter
 * value to the section types it admits.
 */
using System;
using System.Collections.Generic;
using MathExtensions;

namespace ConnectionDesignFramework.Database
{
	/// <summary>
	/// Section List
	/// </summary>
	public class SectionList : TDatabaseElementList<Section, SectionFilter>
	{
		/// <summary>
		/// Delegates handed to sections when they are created. T2L shares the L delegate type and
		/// I2C the C delegate type, but each has its own slot.
		/// </summary>
		private GetSectionIDataDelegate FOnGetSectionIData;
		private GetSectionHSSRectDataDelegate FOnGetSectionHSSRectData;
		private GetSectionHSSCircDataDelegate FOnGetSectionHSSCircData;
		private GetSectionTDataDelegate FOnGetSectionTData;
		private GetSectionLDataDelegate FOnGetSectionLData;
		private GetSectionLDataDelegate FOnGetSectionT2LData;
		private GetSectionCDataDelegate FOnGetSectionCData;
		private GetSectionCDataDelegate FOnGetSectionI2CData;

		/// <summary>
		/// The first section added for each shape; later sections of the same shape never replace
		/// it.
		/// </summary>
		readonly private Dictionary<SectionShapes, Section> mDefaults = 
			new Dictionary<SectionShapes, Section>();

		private void ClearDefaults()
		{
			mDefaults.Clear();
		}

		/// <summary>
		/// A shape already present is skipped, because Dictionary.Add would throw on an existing
		/// key.
		/// </summary>
		private void AssignDefaultSectionsIfEmpty(Section Section)
		{
			if (mDefaults.ContainsKey(Section.Shape))
			{
				return;
			}
			mDefaults.Add(Section.Shape, Section);
		}

		private Section  GetDefault(SectionShapes Shape)
		{
			// Returns null for a shape with no section added since the last Clear.
			if (!mDefaults.TryGetValue(Shape, out Section result))
			{
				return null;
			}
			return result;
		}

		public bool SymmetricFlanges(string Section)
		{
			return this[Section].SymmetricFlanges();
		}
		
		public bool AreDepthsDifferent(string Section1, string Section2)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			return S1.AreDepthsDifferent(S2);
		}

		public bool IsDepthGreaterOrEqual(string Section1, string Section2)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			return S1.IsDepthGreaterOrEqual(S2);
		}
		
		public bool PrismaticFlangesCoincide(string Section1, string Section2)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			return S1.PrismaticFlangesCoincide(S2);

		}
		
		public bool IsDepthEqualTaperedTapered(string Section1, string Section2, 
		                                       double Section1InitialDepth, double Section2InitialDepth)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			// For a tapered section, the final depth is the initial depth less both flange
			// thicknesses. The depths count as equal when the deeper section's final depth falls
			// below the other's initial depth. Example: initial depths 24 and 20 with flanges of
			// 0.75 give a final depth of 22.5, which is not below 20, so the result is false.
			double section1FinalDepth = Section1InitialDepth - S1.tfTop - S1.tfBot;
			double section2FinalDepth = Section2InitialDepth - S2.tfTop - S2.tfBot;
			if (Section1InitialDepth > Section2InitialDepth)
			{
				return section1FinalDepth < Section2InitialDepth;
			}
			return Section1InitialDepth > section2FinalDepth;
		}

		public bool IsDepthEqualPrismaticTapered(string Section1, string Section2, double Section2InitialDepth)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			// The depth difference must be less than the flange of whichever section reaches
			// lower: S1's tf when S1 is deeper, otherwise S2's bottom flange. Example: S1 depth
			// 18, S2 initial depth 18.4 and S2 tfBot 0.5 give 0.4 < 0.5, so the result is true.
			if (S1.Depth > Section2InitialDepth)
			{
				return (S1.Depth - Section2InitialDepth) < S1.tf;
			}
			return (Section2InitialDepth - S1.Depth) < S2.tfBot;
		}
		
		public bool IsDepthEqualPrismaticHaunched(string Section1, string Section2, double Section2HaunchInitialDepth)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			return S1.IsDepthEqual(S2, Section2HaunchInitialDepth);
		}

		public bool IsDepthEqualTaperedHaunched(double Section1InitialDepth, string Section2, double Section2HaunchInitialDepth)
		{
			
			Section S2 = this[Section2];
			if (S2 == null)
			{
				return false;
			}
			// Only the second section is looked up; the first is represented by its initial depth
			// alone.
			return S2.IsCompoundDepthEqual(Section2HaunchInitialDepth, Section1InitialDepth);
		}
		
		public bool IsDepthEqualHaunchedHaunched(string Section1, string Section2, double Section1HaunchInitialDepth, double Section2HaunchInitialDepth)
		{
			Section S1 = this[Section1];
			Section S2 = this[Section2];
			if (S1 == null || S2 == null)
			{
				return false;
			}
			// Unlike the other checks, the haunch depths are compared only against MathEx.ZERO,
			// not against a flange thickness.
			bool PrismaticFlangesCoincide = S1.PrismaticFlangesCoincide(S2);
			// Depths have to be equal and Prismatic flanges have to Coincide
			return PrismaticFlangesCoincide && Math.Abs(Section1HaunchInitialDepth - Section2HaunchInitialDepth) < MathEx.ZERO;
			
		}

		/// <summary>
		/// Every Add method follows this pattern; the default is recorded only after AddItem
		/// returns.
		/// </summary>
		public void AddSectionI(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionI(DataBaseIndex, TableIndex, ID, Name, OnGetSectionIData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionHSSRect(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionHSSRect(DataBaseIndex, TableIndex, ID, Name, OnGetSectionHSSRectData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionC(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionC(DataBaseIndex, TableIndex, ID, Name, OnGetSectionCData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionI2C(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			// I2C sections get the I2C delegate, not the C one, even though both share a delegate
			// type.
			Section item = new SectionI2C(DataBaseIndex, TableIndex, ID, Name, FOnGetSectionI2CData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionHSSCirc(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionHSSCirc(DataBaseIndex, TableIndex, ID, Name, OnGetSectionHSSCircData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionL(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionL(DataBaseIndex, TableIndex, ID, Name, OnGetSectionLData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionT2L(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			// T2L sections get their own delegate, even though the class is built on SectionL.
			Section item = new SectionT2L(DataBaseIndex, TableIndex, ID, Name, FOnGetSectionT2LData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}

		public void AddSectionT(int DataBaseIndex, int TableIndex, int ID, string Name)
		{
			Section item = new SectionT(DataBaseIndex, TableIndex, ID, Name, OnGetSectionTData);
			AddItem(item);
			AssignDefaultSectionsIfEmpty(item);
		}


		/// <summary>
		/// Clears the section list
		/// </summary>
		public override void Clear()
		{
			// Defaults are cleared along with the items, so no default refers to a removed
			// section.
			base.Clear();
			ClearDefaults();
		}

		public override void AssignFilters(SectionFilter Filter, out Type[] SelectedFilters)
		{
			// All and any value not listed both yield null; combined filters list every type they
			// admit.
			switch(Filter)
			{
					case SectionFilter.All:
						SelectedFilters = null;
					break;
				
					case SectionFilter.I:
						SelectedFilters = new []
						{
							typeof(SectionI),
						};
					break;
					case SectionFilter.HSSRECT:
						SelectedFilters = new []
						{
							typeof(SectionHSSRect),
						};
					break;
					case SectionFilter.HSSCIRCLE:
						SelectedFilters = new []
						{
							typeof(SectionHSSCirc),
						};
						break;
					case SectionFilter.L:
						SelectedFilters = new []
						{
							typeof(SectionL),
						};
					break;
					case SectionFilter.T2L:
						SelectedFilters = new []
						{
							typeof(SectionT2L),
						};
					break;
					case SectionFilter.T:
						SelectedFilters = new []
						{
							typeof(SectionT),
						};
					break;
					case SectionFilter.C:
						SelectedFilters = new []
						{
							typeof(SectionC),
						};
					break;
					case SectionFilter.I2C:
						SelectedFilters = new []
						{
							typeof(SectionI2C),
						};
					break;
					
					case SectionFilter.I_HSSRECT:
						SelectedFilters = new []
						{
							typeof(SectionI),
							typeof(SectionHSSRect),
						};
					break;

					case SectionFilter.I_HSSRECT_HSSCIRCLE:
						SelectedFilters = new []
						{
							typeof(SectionI),
							typeof(SectionHSSRect),
							typeof(SectionHSSCirc),
						};
					break;

					case SectionFilter.T_L:
						SelectedFilters = new []
						{
							typeof(SectionT),
							typeof(SectionL),
						};
					break;
				
					case SectionFilter.L_T2L:
						SelectedFilters = new []
						{
							typeof(SectionL),
							typeof(SectionT2L),
						};
					break;
				
					case SectionFilter.HSSRECT_HSSCIRCLE:
						SelectedFilters = new []
						{
							typeof(SectionHSSRect),
							typeof(SectionHSSCirc),
						};
					break;
					
					case SectionFilter.I_I2C_HSSRECT_HSSCIRCLE:
						SelectedFilters = new []
						{
							typeof(SectionI),
							typeof(SectionI2C),
							typeof(SectionHSSRect),
							typeof(SectionHSSCirc),
						};
					break;
					
					// Admits every section type this list can create.
					case SectionFilter.GUSSET_BRACE:
						SelectedFilters = new []
						{
							typeof(SectionI),
							typeof(SectionT),
							typeof(SectionT2L),
							typeof(SectionC),
							typeof(SectionI2C),
							typeof(SectionL),
							typeof(SectionT2L),
							typeof(SectionHSSRect),
							typeof(SectionHSSCirc),
						};
					break;
				
					default:
						SelectedFilters = null;
					break;
			}
		}	


		#region Default Sections
		/// <summary>
		/// Default I section
		/// </summary>
		public Section DefaultI
		{
			// Each default property returns null when no section of that shape has been added.
			get => GetDefault(SectionShapes.I);
		}
		
		/// <summary>
		/// Default HSS Rect section
		/// </summary>
		public Section DefaultHssRect
		{
			get => GetDefault(SectionShapes.HSS_RECT);
		}
		
		/// <summary>
		/// Default C section
		/// </summary>
		public Section DefaultC
		{
			get => GetDefault(SectionShapes.C);
		}
		
		/// <summary>
		/// Default I2C section
		/// </summary>
		public Section DefaultI2C
		{
			get => GetDefault(SectionShapes.I2C);
		}
		
		
		/// <summary>
		/// Default HSS Circ section
		/// </summary>
		public Section DefaultHssCirc
		{
			get => GetDefault(SectionShapes.HSS_CIRC);
		}
		
		/// <summary>
		/// Default L section
		/// </summary>
		public Section DefaultL
		{
			get => GetDefault(SectionShapes.L);
		}

		/// <summary>
		/// Default T2L section
		/// </summary>
		public Section DefaultT2L
		{
			get => GetDefault(SectionShapes.T2L);
		}
		
		/// <summary>
		/// Default T section
		/// </summary>
		public Section DefaultT
		{
			get => GetDefault(SectionShapes.T);
		}

		#endregion

		#region OnGetSectionData
		
		/// <summary>
		/// OnGetSectionIData
		/// </summary>
		public GetSectionIDataDelegate OnGetSectionIData
		{
			// A delegate set here affects only sections added afterwards; existing sections keep
			// the delegate they were created with.
			get => FOnGetSectionIData;
			set => FOnGetSectionIData = value;
		}

		/// <summary>
		/// OnGetSectionTData
		/// </summary>
		public GetSectionTDataDelegate OnGetSectionTData
		{
			get => FOnGetSectionTData;
			set => FOnGetSectionTData = value;
		}

		/// <summary>
		/// OnGetSectionHSSRectData
		/// </summary>
		public GetSectionHSSRectDataDelegate OnGetSectionHSSRectData
		{
			get => FOnGetSectionHSSRectData;
			set => FOnGetSectionHSSRectData = value;
		}
		
		/// <summary>
		/// OnGetSectionHSSCircData
		/// </summary>
		public GetSectionHSSCircDataDelegate OnGetSectionHSSCircData
		{
			get => FOnGetSectionHSSCircData;
			set => FOnGetSectionHSSCircData = value;
		}

		/// <summary>
		/// OnGetSectionLData
		/// </summary>
		public GetSectionLDataDelegate OnGetSectionLData
		{
			get => FOnGetSectionLData;
			set => FOnGetSectionLData = value;
		}

		/// <summary>
		/// OnGetSectionT2LData
		/// </summary>
		public GetSectionLDataDelegate OnGetSectionT2LData
		{
			get => FOnGetSectionT2LData;
			set => FOnGetSectionT2LData = value;
		}

		/// <summary>
		/// OnGetSectionCData
		/// </summary>
		public GetSectionCDataDelegate OnGetSectionCData
		{
			get => FOnGetSectionCData;
			set => FOnGetSectionCData = value;
		}

		/// <summary>
		/// OnGetSectionI2CData
		/// </summary>
		public GetSectionCDataDelegate OnGetSectionI2CData
		{
			get => FOnGetSectionI2CData;
			set => FOnGetSectionI2CData = value;
		}
		#endregion

	}
}
