/*
 * Wraps one OGSpanDefType model object for DAL.IOGSpanDefType, converting lengths and resolving
 * references. Lengths are kept in the model scaled by m_LengthFac, and each length setter also
 * raises the matching Specified flag. The deck and haunch materials and the cross-section are held
 * as ID strings and resolved through m_pDAL when read. Setting one of them by object also adds it
 * to the DAL when no stored entry has its ID. The girder-definition list is embedded: the plain
 * getter returns a separate object, the Real getter wraps the stored one, and SelectAll follows
 * the Real references.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class OGSpanDefType_Adapter : DAL.IOGSpanDefType
    {
		/// <summary>
		/// The model object every accessor reads and writes; the list adapter's GetReal methods
		/// swap a stored element in through ObjModelData.
		/// </summary>
		private OGSpanDefType m_obj;

		private DAL.IDAL m_pDAL;					//DAL dispatcher
		private EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;				//length conversion factor
		private EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;				//force conversion factor

		/// <summary>
		/// Optional lengths start at 0.0 with Specified false and references start null, so the ID
		/// getters read 0 and the object getters null until set.
		/// </summary>
		public OGSpanDefType_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new OGSpanDefType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.GirderSectionType = null;
			m_obj.DeckWidthBegin = 0.0;
			m_obj.DeckWidthBeginSpecified = false;
			m_obj.DeckWidthEnd = 0.0;
			m_obj.DeckWidthEndSpecified = false;
			m_obj.DeckThickness = 0.0;
			m_obj.DeckThicknessSpecified = false;
			m_obj.HaunchWidth = 0.0;
			m_obj.HaunchWidthSpecified = false;
			m_obj.HaunchThickness = 0.0;
			m_obj.HaunchThicknessSpecified = false;
			m_obj.GirderClrBegin = 0.0;
			m_obj.GirderClrBeginSpecified = false;
			m_obj.GirderClrEnd = 0.0;
			m_obj.GirderClrEndSpecified = false;
			m_obj.MatDeckRefID = null;
			m_obj.MatHaunchRefID = null;
			m_obj.XSecRefID = null;
			m_obj.OGGirderDefinitionList = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// m_LengthFac is what As gives for 1.0 from the caller's unit to Foot; the force
			// factor is found the same way for Kip.
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
		}

		virtual public string Name()
		{
			string Name = m_obj.Name;
			if (Name == null)  { return ""; }
			return Name;
		}

		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}

		virtual public string GirderSectionType()
		{
			string GirderSectionType = m_obj.GirderSectionType;
			if ((GirderSectionType == null))  { return ""; }
			return GirderSectionType;
		}

		virtual public void GirderSectionType(string name)
		{
			m_obj.GirderSectionType = name;
		}

		/// <summary>
		/// Getters divide by the factor that setters multiply by, so a value round-trips unchanged;
		/// e.g. with a factor of 0.5, setting 10 stores 5 and reading returns 10. The Specified
		/// flag is not checked, so an unset length reads as 0.
		/// </summary>
		virtual public double DeckWidthBegin()
		{
			return m_obj.DeckWidthBegin / m_LengthFac;
		}

		/// <summary>
		/// Setting also marks the value as specified; no setter clears the flag.
		/// </summary>
		virtual public void DeckWidthBegin(double valueD)
		{
			m_obj.DeckWidthBegin = m_LengthFac * valueD;
			m_obj.DeckWidthBeginSpecified = true;
		}

		virtual public double DeckWidthEnd()
		{
			return m_obj.DeckWidthEnd / m_LengthFac;
		}

		virtual public void DeckWidthEnd(double valueD)
		{
			m_obj.DeckWidthEnd = m_LengthFac * valueD;
			m_obj.DeckWidthEndSpecified = true;
		}

		virtual public double DeckThickness()
		{
			return m_obj.DeckThickness / m_LengthFac;
		}

		virtual public void DeckThickness(double valueD)
		{
			m_obj.DeckThickness = m_LengthFac * valueD;
			m_obj.DeckThicknessSpecified = true;
		}

		virtual public double HaunchWidth()
		{
			return m_obj.HaunchWidth / m_LengthFac;
		}

		virtual public void HaunchWidth(double valueD)
		{
			m_obj.HaunchWidth = m_LengthFac * valueD;
			m_obj.HaunchWidthSpecified = true;
		}

		virtual public double HaunchThickness()
		{
			return m_obj.HaunchThickness / m_LengthFac;
		}

		virtual public void HaunchThickness(double valueD)
		{
			m_obj.HaunchThickness = m_LengthFac * valueD;
			m_obj.HaunchThicknessSpecified = true;
		}

		virtual public double GirderClrBegin()
		{
			return m_obj.GirderClrBegin / m_LengthFac;
		}

		virtual public void GirderClrBegin(double valueD)
		{
			m_obj.GirderClrBegin = m_LengthFac * valueD;
			m_obj.GirderClrBeginSpecified = true;
		}

		virtual public double GirderClrEnd()
		{
			return m_obj.GirderClrEnd / m_LengthFac;
		}

		virtual public void GirderClrEnd(double valueD)
		{
			m_obj.GirderClrEnd = m_LengthFac * valueD;
			m_obj.GirderClrEndSpecified = true;
		}

		/// <summary>
		/// A null or empty reference reads as 0; any other text goes through Convert.ToInt32, which
		/// throws FormatException if it is not a whole number.
		/// </summary>
		virtual public int MatDeckRefID()
		{
			string test = m_obj.MatDeckRefID;
			int ID = 0;
			if (test != null && test.Length > 0)
			{
				ID = Convert.ToInt32(m_obj.MatDeckRefID);
			}
			return ID;
		}

		/// <summary>
		/// Stores the ID as decimal text, e.g. 42 becomes "42"; no check is made that a material
		/// with that ID exists.
		/// </summary>
		virtual public void MatDeckRefID(int ID)
		{
			m_obj.MatDeckRefID = "" + ID;
		}

		/// <summary>
		/// Parses the reference as MatDeckRefID does and looks it up with
		/// GetTDConcreteMaterialByID; an empty reference returns null without calling the DAL.
		/// </summary>
		virtual public DAL.ITDConcreteMaterial DeckMaterial()
		{
			DAL.ITDConcreteMaterial Material = null;
			string test = m_obj.MatDeckRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.MatDeckRefID);
				Material = m_pDAL.GetTDConcreteMaterialByID(ID);
			}
			return Material;
		}

		/// <summary>
		/// Records the ID from m_pDAL.GetID, then calls m_pDAL.Add only when
		/// GetRealTDConcreteMaterialByID finds nothing under that ID.
		/// </summary>
		virtual public void DeckMaterial(DAL.ITDConcreteMaterial pMaterial)
		{
			int ID = m_pDAL.GetID(pMaterial);
			m_obj.MatDeckRefID = "" + ID;
			if (m_pDAL.GetRealTDConcreteMaterialByID(ID) == null) { m_pDAL.Add(pMaterial); }
		}

		/// <summary>
		/// Same parsing as MatDeckRefID, for the haunch reference.
		/// </summary>
		virtual public int MatHaunchRefID()
		{
			string test = m_obj.MatHaunchRefID;
			int ID = 0;
			if (test != null && test.Length > 0)
			{
				ID = Convert.ToInt32(m_obj.MatHaunchRefID);
			}
			return ID;
		}

		virtual public void MatHaunchRefID(int ID)
		{
			m_obj.MatHaunchRefID = "" + ID;
		}

		virtual public DAL.ITDConcreteMaterial HaunchMaterial()
		{
			DAL.ITDConcreteMaterial Material = null;
			string test = m_obj.MatHaunchRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.MatHaunchRefID);
				Material = m_pDAL.GetTDConcreteMaterialByID(ID);
			}
			return Material;
		}

		/// <summary>
		/// Same steps as DeckMaterial(pMaterial), for the haunch reference.
		/// </summary>
		virtual public void HaunchMaterial(DAL.ITDConcreteMaterial pMaterial)
		{
			int ID = m_pDAL.GetID(pMaterial);
			m_obj.MatHaunchRefID = "" + ID;
			if (m_pDAL.GetRealTDConcreteMaterialByID(ID) == null) { m_pDAL.Add(pMaterial); }
		}

		/// <summary>
		/// Returns null when no list is embedded; otherwise a new adapter whose object is passed
		/// with the stored list to OGGirderDefinitionListTypeCopy. Only the length unit is passed
		/// on.
		/// </summary>
		virtual public DAL.IOGGirderDefinitionListType OGGirderDefinitionList()
		{
			DAL.IOGGirderDefinitionListType OGGirderDefinitionList = null;
			if (m_obj.OGGirderDefinitionList == null)  { return null; }
			OGGirderDefinitionList = new OGGirderDefinitionListType_Adapter(m_pDAL, m_LengthUnits);
			m_pDAL.OGGirderDefinitionListTypeCopy((OGGirderDefinitionListType)(OGGirderDefinitionList.ObjModelData()), m_obj.OGGirderDefinitionList);
			return OGGirderDefinitionList;
		}

		/// <summary>
		/// Stores a new OGGirderDefinitionListType filled from the argument rather than sharing the
		/// argument's own object; a null argument throws when its ObjModelData is read.
		/// </summary>
		virtual public void OGGirderDefinitionList(DAL.IOGGirderDefinitionListType pOGGirderDefinitionListType)
		{
			OGGirderDefinitionListType RetObj = new OGGirderDefinitionListType();		//return object
			m_pDAL.OGGirderDefinitionListTypeCopy(RetObj, (OGGirderDefinitionListType)(pOGGirderDefinitionListType.ObjModelData()));
			m_obj.OGGirderDefinitionList = RetObj;
		}

			//Return XSection
		virtual public DAL.IXSection XSection()
		{
			DAL.IXSection XSection = null;
			string test = m_obj.XSecRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.XSecRefID);
				// Resolved from XSecRefID the same way as the materials, through GetXSectionByID.
				XSection = m_pDAL.GetXSectionByID(ID);
			}
			return XSection;
		}

			//Set Reference ID
		virtual public void XSection(DAL.IXSection pXSection)
		{
			// Same add-if-missing rule as DeckMaterial(pMaterial).
			int ID = m_pDAL.GetID(pXSection);
			m_obj.XSecRefID = "" + ID;
			if (m_pDAL.GetRealXSectionByID(ID) == null) { m_pDAL.Add(pXSection); }
		}

		/// <summary>
		/// Parses MatDeckRefID the same way but looks it up through GetRealTDConcreteMaterialByID.
		/// </summary>
		virtual public DAL.ITDConcreteMaterial RealDeckMaterial()
		{
			DAL.ITDConcreteMaterial Material = null;
			string test = m_obj.MatDeckRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.MatDeckRefID);
				Material = m_pDAL.GetRealTDConcreteMaterialByID(ID);
			}
			return Material;
		}

		virtual public DAL.ITDConcreteMaterial RealHaunchMaterial()
		{
			DAL.ITDConcreteMaterial Material = null;
			string test = m_obj.MatHaunchRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.MatHaunchRefID);
				Material = m_pDAL.GetRealTDConcreteMaterialByID(ID);
			}
			return Material;
		}

		/// <summary>
		/// Wraps the embedded list itself, so changes made through the result act on this span's
		/// stored list.
		/// </summary>
		virtual public DAL.IOGGirderDefinitionListType RealOGGirderDefinitionList()
		{
			DAL.IOGGirderDefinitionListType OGGirderDefinitionList = null;
			if (m_obj.OGGirderDefinitionList == null)  { return null; }
			OGGirderDefinitionList = new OGGirderDefinitionListType_Adapter(m_pDAL, m_LengthUnits);
            OGGirderDefinitionList.ObjModelData(m_obj.OGGirderDefinitionList);
			return OGGirderDefinitionList;
		}

		virtual public DAL.IXSection RealXSection()
		{
			DAL.IXSection XSection = null;
			string test = m_obj.XSecRefID;
			if (test != null && test.Length > 0)
			{
				int ID = Convert.ToInt32(m_obj.XSecRefID);
				XSection = m_pDAL.GetRealXSectionByID(ID);
			}
			return XSection;
		}

		/// <summary>
		/// Marks this span through m_pDAL.Selected, then cascades to the Real girder-definition
		/// list and the Real cross-section when present; the deck and haunch materials are not
		/// included.
		/// </summary>
		virtual public void SelectAll(bool TF)
		{
			DAL.IXSection XSection;
			DAL.IOGGirderDefinitionListType OGGirderDefinitionList;				//ref
			if (m_pDAL == null)  { return; }
			m_pDAL.Selected(this, TF);
			OGGirderDefinitionList = this.RealOGGirderDefinitionList();
			if (OGGirderDefinitionList != null) { OGGirderDefinitionList.SelectAll(TF); }
			XSection = this.RealXSection();
			if (XSection != null) { XSection.SelectAll(TF); }
		}

			//Return BaseType
		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}

			//Return BaseType as passed
		virtual public void ObjModelData(BaseType pObj)
		{
			// Replaces the wrapped object by reference, which the list adapter's GetReal methods
			// rely on; a BaseType that is not an OGSpanDefType throws InvalidCastException.
			m_obj = (OGSpanDefType)pObj;
		}

    }
}
