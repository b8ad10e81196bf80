/*
 * Works on native records through fixed byte offsets, with pointers stored as 32-bit ints. It
 * copies and destroys records, measures and selects columns in a 1-based column list, and fills a
 * cap struct from cap data according to a cap-type code. It rebuilds rebar and cross-section lists
 * and runs vector and wide string-buffer routines. Each vector is three pointers: first at 0, last
 * at 4 and end of capacity at 8, and the Clear, PushBack, Tidy, GetBegin and GetEnd helpers all
 * keep that layout. Many entry points first call ZENMETIXCompMgrRCP, and several return early when
 * it gives null.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Copies a tagXPlane field by field into i: an int at 0, a double at 8, an int at 16 and
	/// doubles at 24, 32 and 40. The string at 48 goes through CopyCString instead of a byte copy.
	/// Returns i so the call can be chained.
	/// </summary>
	[SpecialName]
	internal unsafe static tagXPlane* CopyXPlane(tagXPlane* i, tagXPlane* A_0)
	{
		*(int*)i = *(int*)A_0;
		*(double*)((nint)i + 8) = *(double*)((nint)A_0 + 8);
		*(int*)((nint)i + 16) = *(int*)((nint)A_0 + 16);
		*(double*)((nint)i + 24) = *(double*)((nint)A_0 + 24);
		*(double*)((nint)i + 32) = *(double*)((nint)A_0 + 32);
		*(double*)((nint)i + 40) = *(double*)((nint)A_0 + 40);
		CXString* p = (CXString*)((nint)i + 48);
		CopyCString((ATL.CStringT*)p, (ATL.CStringT*)((nint)A_0 + 48));
		return i;
	}

	/// <summary>
	/// Only the string at offset 48 is torn down; the numeric fields are left as they are.
	/// </summary>
	internal unsafe static void DestroyXPlane(tagXPlane* i)
	{
		DestroyXString((CXString*)((nint)i + 48));
	}

	/// <summary>
	/// A CONNITEM starts with its string, so destroying the string at offset 0 is the whole
	/// teardown.
	/// </summary>
	internal unsafe static void DestroyConnItem(CONNITEM* i)
	{
		DestroyCString((ATL.CStringT*)i);
	}

	/// <summary>
	/// Adds up the double at offset 40 of each item from pos onward and stops at the first item
	/// whose id at offset 8 equals pColItem's id. That item's own value is not added. Example:
	/// items 1 to 3 hold 2.0, 3.0 and 4.0, the target is item 3 and pos is 1, giving 2 + 3 = 5.
	/// With no match it sums up to the count read at list offset 36.
	/// </summary>
	internal unsafe static float GetLoc(CColumnList* pColItemList, int pos, CColumnItem* pColItem)
	{
		ZENMETIXCompMgrRCP();
		int count = *(int*)((nint)pColItemList + 36);
		float loc = 0f;
		int index = pos;
		// When pos is past the count the loop never runs and the result is 0.
		if (pos <= count)
		{
			CColumnItem* pColId = (CColumnItem*)((nint)pColItem + 8);
			while (true)
			{
				CColumnItem* pItem = GetColumnItem(pColItemList, index);
				if (*(int*)pColId == *(int*)((nint)pItem + 8))
				{
					break;
				}
				// Each value is narrowed to float before it is added, so the sum carries float
				// rounding.
				loc = (float)((double)(float)(*(double*)((nint)pItem + 40)) + (double)loc);
				index++;
				if (index > count)
				{
					break;
				}
			}
		}
		return loc;
	}

	/// <summary>
	/// Finds pColItem by scanning down from the last index and writes count minus that index into
	/// indexes[0]. It then walks k down from the index just below. For each k, GetLoc gives the
	/// summed distance from item k up to the found item, and count minus k is appended while that
	/// distance is at most length + off. Returns how many entries were written, or 0 if the item is
	/// absent. Example: count 5, found at 4, so indexes[0] is 1, and a fitting k of 3 adds 2.
	/// indexes must have room for up to count ints.
	/// </summary>
	internal unsafe static int GetColsIndexForFooting(int* indexes, CColumnList* pColItemList, CColumnItem* pColItem, float length, float off, float* distBtwCols)
	{
		ZENMETIXCompMgrRCP();
		CColumnItem* pItem;
		int colId = *(int*)((nint)pColItem + 8);
		int count = *(int*)((nint)pColItemList + 36);
		*distBtwCols = 0f;
		int index = count;
		if (count >= 1)
		{
			while (true)
			{
				pItem = GetColumnItem(pColItemList, index);
				if (colId == *(int*)((nint)pItem + 8))
				{
					break;
				}
				index--;
				// Reaching index 0 means no item matched; indexes is left untouched.
				if (index <= 0)
				{
					return 0;
				}
			}
			*indexes = count - index;
			int found = 1;
			int k = index - 1;
			if (k >= 1)
			{
				double reach = (double)length + (double)off;
				// indexValue always equals count - k, because it goes up by one each time k goes
				// down by one.
				int indexValue = count - k;
				while (true)
				{
					float dist = GetLoc(pColItemList, k, pItem);
					*distBtwCols = dist;
					// The scan stops at the first k that is out of reach, even if a lower k would
					// fit.
					if (reach >= dist)
					{
						*(int*)((found << 2) + (nint)indexes) = indexValue;
						found++;
						k--;
						indexValue++;
						if (k < 1)
						{
							break;
						}
						continue;
					}
					break;
				}
			}
			return found;
		}
		return 0;
	}

	/// <summary>
	/// A FOOTING owns a vector at offset 16; freeing that vector is its only teardown.
	/// </summary>
	internal unsafe static void DestroyFooting(FOOTING* i)
	{
		TidyVector((std.ih*)((nint)i + 16));
	}

	internal unsafe static void DestroyProfNode(tagProfNode* i)
	{
		// The coordinate at offset 16 is the only part released.
		DestroyCoord((CCoord*)((nint)i + 16));
	}

	internal unsafe static void DestroyParab(tagPARAB* i)
	{
		DestroyCoord((CCoord*)i);
	}

	/// <summary>
	/// Fills the 16 floats of ST_CAP_INTEGRAL from cap data at pDoc + 3008, whose fields start 4
	/// bytes in. The mapping depends on the short code at pDoc + 2962. Code 4 copies each field to
	/// the same offset. Codes 0, 1 and 2 remap fields and zero the unused slots. Any other code
	/// leaves ptr unchanged.
	/// </summary>
	internal unsafe static void FillIntegerStructWithData1(RCPLib.CPierData* m_pDoc, ST_CAP_INTEGRAL* ptr)
	{
		RCPLib.CCapData* capData = (RCPLib.CCapData*)((nint)m_pDoc + 3008);
		short capType = *(short*)((nint)m_pDoc + 2956 + 6);
		switch (capType)
		{
		case 4:
			*(float*)((nint)ptr + 60) = *(float*)((nint)capData + 4 + 60);
			*(float*)((nint)ptr + 4) = *(float*)((nint)capData + 4 + 4);
			*(float*)((nint)ptr + 52) = *(float*)((nint)capData + 4 + 52);
			*(float*)((nint)ptr + 56) = *(float*)((nint)capData + 4 + 56);
			*(float*)((nint)ptr + 48) = *(float*)((nint)capData + 4 + 48);
			*(float*)((nint)ptr + 8) = *(float*)((nint)capData + 4 + 8);
			*(float*)ptr = *(float*)((nint)capData + 4);
			*(float*)((nint)ptr + 12) = *(float*)((nint)capData + 4 + 12);
			*(float*)((nint)ptr + 16) = *(float*)((nint)capData + 4 + 16);
			*(float*)((nint)ptr + 20) = *(float*)((nint)capData + 4 + 20);
			*(float*)((nint)ptr + 24) = *(float*)((nint)capData + 4 + 24);
			*(float*)((nint)ptr + 28) = *(float*)((nint)capData + 4 + 28);
			*(float*)((nint)ptr + 32) = *(float*)((nint)capData + 4 + 32);
			*(float*)((nint)ptr + 36) = *(float*)((nint)capData + 4 + 36);
			*(float*)((nint)ptr + 40) = *(float*)((nint)capData + 4 + 40);
			*(float*)((nint)ptr + 44) = *(float*)((nint)capData + 4 + 44);
			break;
		// Both ptr+0 and ptr+12 take the first cap field. Offsets 16 to 44 are zeroed.
		case 0:
			*(float*)((nint)ptr + 60) = *(float*)((nint)capData + 4 + 16);
			*(float*)((nint)ptr + 4) = *(float*)((nint)capData + 4 + 24);
			*(float*)((nint)ptr + 52) = *(float*)((nint)capData + 4 + 8);
			*(float*)((nint)ptr + 56) = *(float*)((nint)capData + 4 + 12);
			*(float*)((nint)ptr + 48) = *(float*)((nint)capData + 4 + 4);
			*(float*)((nint)ptr + 8) = *(float*)((nint)capData + 4 + 20);
			*(float*)ptr = *(float*)((nint)capData + 4);
			*(float*)((nint)ptr + 12) = *(float*)((nint)capData + 4);
			*(float*)((nint)ptr + 20) = 0f;
			*(float*)((nint)ptr + 16) = 0f;
			*(float*)((nint)ptr + 28) = 0f;
			*(float*)((nint)ptr + 24) = 0f;
			*(float*)((nint)ptr + 44) = 0f;
			*(float*)((nint)ptr + 40) = 0f;
			*(float*)((nint)ptr + 36) = 0f;
			*(float*)((nint)ptr + 32) = 0f;
			break;
		case 1:
			*(float*)((nint)ptr + 60) = *(float*)((nint)capData + 4 + 16);
			*(float*)((nint)ptr + 4) = *(float*)((nint)capData + 4 + 28);
			*(float*)((nint)ptr + 52) = *(float*)((nint)capData + 4 + 8);
			*(float*)((nint)ptr + 56) = *(float*)((nint)capData + 4 + 12);
			*(float*)((nint)ptr + 48) = *(float*)((nint)capData + 4 + 4);
			*(float*)((nint)ptr + 8) = *(float*)((nint)capData + 4 + 20);
			*(float*)ptr = *(float*)((nint)capData + 4);
			*(float*)((nint)ptr + 12) = *(float*)((nint)capData + 4 + 32);
			// Half the difference between the first cap field and the one at 32, written to both
			// ptr+16 and ptr+20. Example: 10 and 6 give 2.
			float overhang = (float)(((double)(*(float*)((nint)capData + 4)) - (double)(*(float*)((nint)capData + 4 + 32))) * 0.5);
			*(float*)((nint)ptr + 20) = overhang;
			*(float*)((nint)ptr + 16) = overhang;
			*(float*)((nint)ptr + 24) = *(float*)((nint)capData + 4 + 24);
			*(float*)((nint)ptr + 28) = *(float*)((nint)capData + 4 + 28);
			*(float*)((nint)ptr + 44) = 0f;
			*(float*)((nint)ptr + 40) = 0f;
			*(float*)((nint)ptr + 36) = 0f;
			*(float*)((nint)ptr + 32) = 0f;
			break;
		// Three slots come from GetCapDimensionAt and GetCapDimension instead of fixed offsets.
		// Offsets 16 to 44 are zeroed.
		case 2:
			*(float*)((nint)ptr + 60) = *(float*)((nint)capData + 4 + 12);
			*(float*)((nint)ptr + 4) = GetCapDimensionAt(capData, 0);
			*(float*)((nint)ptr + 52) = *(float*)((nint)capData + 4 + 8);
			*(float*)((nint)ptr + 56) = *(float*)((nint)capData + 4 + 16);
			*(float*)((nint)ptr + 48) = *(float*)((nint)capData + 4 + 4);
			*(float*)((nint)ptr + 8) = *(float*)((nint)capData + 4);
			*(float*)ptr = GetCapDimension(capData);
			*(float*)((nint)ptr + 12) = GetCapDimension(capData);
			*(float*)((nint)ptr + 20) = 0f;
			*(float*)((nint)ptr + 16) = 0f;
			*(float*)((nint)ptr + 28) = 0f;
			*(float*)((nint)ptr + 24) = 0f;
			*(float*)((nint)ptr + 44) = 0f;
			*(float*)((nint)ptr + 40) = 0f;
			*(float*)((nint)ptr + 36) = 0f;
			*(float*)((nint)ptr + 32) = 0f;
			break;
		}
	}

	internal unsafe static void ClearXSectionList(CXSectionList* pXSectionList)
	{
		// Returns at once when the manager or the list is null or the count at offset 36 is below
		// 1.
		if (ZENMETIXCompMgrRCP() == null || pXSectionList == null || 1 > *(int*)((nint)pXSectionList + 36))
		{
			return;
		}
		while (true)
		{
			// The entry is always taken from position 1, and the count is read again after each
			// removal. The loop therefore ends only once RemoveXSection has brought the count
			// below 1.
			GetXSecVar(pXSectionList, 1);
			RemoveXSection(pXSectionList, 1);
			if (1 > *(int*)((nint)pXSectionList + 36))
			{
				break;
			}
		}
	}

	internal unsafe static void ipq(CColumnList* pColItemList)
	{
		// Applies kqg to each column item from 1 to count. Nothing happens for a null manager, a
		// null list or an empty list.
		if (ZENMETIXCompMgrRCP() != null && pColItemList != null)
		{
			int count = *(int*)((nint)pColItemList + 36);
			int index = 1;
			if (1 <= count)
			{
				while (true)
				{
					kqg(GetColumnItem(pColItemList, index));
					if (index == count)
					{
						break;
					}
					index++;
				}
			}
		}
	}

	internal unsafe static void iqq(RCPLib.CPierData* pDoc, tag_ST_FOOTING_ITEM* item, CPileItem* pPileItem)
	{
		CBridgeCompList* compMgr = ZENMETIXCompMgrRCP();
		if (pPileItem != null && compMgr != null)
		{
			CPile* pile = GetPile(pPileItem);
			if (pile != null)
			{
				// The pile's cross-section list sits at offset 376. It is passed to iqr before lfn
				// is called with the manager and the pile.
				CXSectionList* xSections = (CXSectionList*)((nint)pile + 376);
				if (xSections != null)
				{
					iqr(pDoc, item, pPileItem, xSections);
					lfn(compMgr, (CComponent*)pile);
				}
			}
		}
	}

	internal unsafe static void ird(RCPLib.CPierData* pDoc, CRebar* pItem, int index, int reinfType)
	{
		ZENMETIXCompMgrRCP();
		// reinfType 0 treats pItem as a row and 1 as a stirrup; other values do nothing. The strut
		// argument is fixed at -1.
		if (reinfType == 0)
		{
			ire(pDoc, (CRebarRow*)pItem, index, -1);
		}
		else if (reinfType == 1)
		{
			irk(pDoc, (CRebarStirrup*)pItem, index, -1);
		}
	}

	internal unsafe static void irj(RCPLib.CPierData* pDoc, CRebar* pReinfItem, int index, int strut, int reinfType)
	{
		ZENMETIXCompMgrRCP();
		// Same dispatch as ird, but the caller's strut is passed through.
		if (reinfType == 0)
		{
			ire(pDoc, (CRebarRow*)pReinfItem, index, strut);
		}
		else if (reinfType == 1)
		{
			irk(pDoc, (CRebarStirrup*)pReinfItem, index, strut);
		}
	}

	/// <summary>
	/// Rebuilds the rebar list at abutment offset 384. It empties the list and then refills it with
	/// irc when lcf on the abutment data at pDoc + 3348 returns 0, or with irx otherwise. The
	/// fallback path builds a new 20-byte list and fills it the same way.
	/// </summary>
	internal unsafe static void isc(RCPLib.CPierData* pDoc, CAbutment* pAbument)
	{
		CBridgeCompList* compMgr = ZENMETIXCompMgrRCP();
		RCPLib.CAbutmentData* abutData = (RCPLib.CAbutmentData*)((nint)pDoc + 3348);
		if (compMgr == null || pAbument == null)
		{
			return;
		}
		CRebarList* pXs = (CRebarList*)((nint)pAbument + 384);
		if (pXs != null)
		{
			int count = GetRebarCount(pXs, 0);
			if (1 <= count)
			{
				// The count is captured once and item 1 is removed that many times, so the list
				// drains from the front.
				for (int left = count; left != 0; left--)
				{
					RemoveRebar(pXs, 1);
				}
			}
			if (lcf(abutData) == 0)
			{
				irc(pDoc, pXs);
			}
			else
			{
				irx(pDoc, pXs, 0, false, false);
			}
			AssignRebarList((CRebarList*)((nint)pAbument + 384), pXs);
			return;
		}
		// Raw 20-byte allocation. The list is constructed in place only when the allocation is
		// non-null.
		CRebarList* newList = (CRebarList*)@new(20u);
		CRebarList* rebars;
		try
		{
			rebars = ((newList != null) ? ConstructRebarList(newList) : null);
		}
		catch
		{
			// If construction throws, the raw block is handed to icz before rethrowing.
			icz(newList);
			throw;
		}
		if (lcf(abutData) == 0)
		{
			irc(pDoc, rebars);
		}
		else
		{
			irx(pDoc, rebars, 0, false, false);
		}
		AssignRebarList((CRebarList*)((nint)pAbument + 384), rebars);
	}

	/// <summary>
	/// Runs a fixed two passes, over sections 1 and 2 only, whatever the list's count. For each
	/// section it reads the material, passes it to ipw with type, and stores it back. Null entries
	/// are skipped.
	/// </summary>
	internal unsafe static void UpdateXSecMaterial(RCPLib.CPierData* pDoc, CXSectionList* pXSectionList, short type)
	{
		if (ZENMETIXCompMgrRCP() == null)
		{
			return;
		}
		int index = 1;
		do
		{
			CXSecVar* xSecVar = GetXSecVar(pXSectionList, index);
			if (xSecVar != null)
			{
				// The section pointer is stored as a 32-bit int at offset 32 of the variant.
				CXSection* xSection = (CXSection*)(*(int*)((nint)xSecVar + 32));
				CMaterial* material = GetXSectionMaterial(xSection);
				ipw(pDoc, material, type);
				SetXSectionMaterial(xSection, material);
			}
			index++;
		}
		while (index <= 2);
	}

	internal unsafe static CRCPierConnData* InitPierConnData(CRCPierConnData* i)
	{
		return i;
	}

	internal unsafe static void DestroyPierConnData(CRCPierConnData* i)
	{
	}

	/// <summary>
	/// Stores pData as a 32-bit int at offset 0, the only field this overload sets.
	/// </summary>
	internal unsafe static CRCPierConnData* InitPierConnData(CRCPierConnData* i, RCPLib.CPierData* pData)
	{
		*(int*)i = (int)pData;
		return i;
	}

	/// <summary>
	/// Does nothing for a null pDoc. Otherwise it adds wellIdx times 17960 to the base address
	/// stored at pDoc + 24860 and passes the result to isn. isp and ist below compute the same
	/// address.
	/// </summary>
	internal unsafe static void ism(RCPLib.CPierData* pDoc, CRebarList* pReinfItemList, int wellIdx)
	{
		if (pDoc != null)
		{
			isn(pDoc, pReinfItemList, wellIdx * 17960 + *(int*)((nint)pDoc + 24860));
		}
	}

	internal unsafe static void isp(RCPLib.CPierData* pDoc, CRebarList* pReinfItemList, int wellIdx)
	{
		if (pDoc != null)
		{
			isq(pDoc, pReinfItemList, wellIdx * 17960 + *(int*)((nint)pDoc + 24860));
		}
	}

	internal unsafe static void ist(RCPLib.CPierData* pDoc, CRebarList* pReinfItemList, int wellIdx)
	{
		if (pDoc != null)
		{
			isu(pDoc, pReinfItemList, wellIdx * 17960 + *(int*)((nint)pDoc + 24860));
		}
	}

	/// <summary>
	/// Returns 1 unless the dimension checked is at most 0. When the short at pDoc + 2844 is 0, lcy
	/// is used on the cap data; otherwise lcg is used on the abutment data.
	/// </summary>
	internal unsafe static int isy(RCPLib.CPierData* pData)
	{
		int result = 1;
		if (*(short*)((nint)pData + 2844) == 0)
		{
			if (lcy((RCPLib.CCapData*)((nint)pData + 3008), -1, 0) <= 0f)
			{
				result = 0;
			}
		}
		else if (lcg((RCPLib.CAbutmentData*)((nint)pData + 3348)) <= 0f)
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Destroys each 192-byte element from first up to last, then sets last back to first. The
	/// capacity and its memory are kept.
	/// </summary>
	internal unsafe static void ClearVector(std.DesignBarVector* i)
	{
		tag_ST_DESIGN_BAR* last = (tag_ST_DESIGN_BAR*)(*(int*)((nint)i + 4));
		tag_ST_DESIGN_BAR* item = (tag_ST_DESIGN_BAR*)(*(int*)i);
		if (item != last)
		{
			do
			{
				DestroyDesignBar(item);
				item = (tag_ST_DESIGN_BAR*)((nint)item + 192);
			}
			while (item != last);
		}
		*(int*)((nint)i + 4) = *(int*)i;
	}

	internal unsafe static void PushBack(std.DesignBarVector* i, tag_ST_DESIGN_BAR* _Val)
	{
		tag_ST_DESIGN_BAR* first = (tag_ST_DESIGN_BAR*)(*(int*)i);
		tag_ST_DESIGN_BAR* last = (tag_ST_DESIGN_BAR*)(*(int*)((nint)i + 4));
		// When _Val points into this vector, its index is saved before Reserve. The address is
		// then rebuilt from the re-read first pointer, so the source stays valid if Reserve moved
		// the storage. Example: first 0x1000 and _Val 0x1180 give index 2, read again as new first
		// + 384.
		if (_Val < last && first <= _Val)
		{
			nint index = ((nint)_Val - (nint)first) / 192;
			// Grows only when last has reached the end of capacity at offset 8.
			if ((int)last == *(int*)((nint)i + 8))
			{
				Reserve(i, 1u);
			}
			tag_ST_DESIGN_BAR* p = (tag_ST_DESIGN_BAR*)(*(int*)((nint)i + 4));
			try
			{
				if (p != null)
				{
					CopyDesignBar(p, (tag_ST_DESIGN_BAR*)(index * 192 + *(int*)i));
				}
			}
			catch
			{
				// If the copy fails, the slot is passed to delete and the exception is rethrown;
				// last is not advanced.
				delete(p, p);
				throw;
			}
			*(int*)((nint)i + 4) = *(int*)((nint)i + 4) + 192;
			return;
		}
		if ((int)last == *(int*)((nint)i + 8))
		{
			Reserve(i, 1u);
		}
		tag_ST_DESIGN_BAR* p2 = (tag_ST_DESIGN_BAR*)(*(int*)((nint)i + 4));
		try
		{
			if (p2 != null)
			{
				CopyDesignBar(p2, _Val);
			}
		}
		catch
		{
			delete(p2, p2);
			throw;
		}
		*(int*)((nint)i + 4) = *(int*)((nint)i + 4) + 192;
	}

	internal unsafe static void DestroyVector(std.DesignBarVector* i)
	{
		TidyVector(i);
	}

	/// <summary>
	/// These elements need no teardown, so clearing only moves last back to first.
	/// </summary>
	internal unsafe static void ClearVector(std.im* i)
	{
		*(int*)((nint)i + 4) = *(int*)i;
	}

	internal unsafe static void DestroyVector(std.im* i)
	{
		TidyVector(i);
	}

	internal unsafe static void ClearVector(std.io* i)
	{
		*(int*)((nint)i + 4) = *(int*)i;
	}

	internal unsafe static void DestroyVector(std.io* i)
	{
		TidyVector(i);
	}

	internal unsafe static void ClearVector(std.ip* i)
	{
		*(int*)((nint)i + 4) = *(int*)i;
	}

	internal unsafe static void DestroyVector(std.ip* i)
	{
		TidyVector(i);
	}

	/// <summary>
	/// Writes the vector's last pointer into the iterator p and returns p. GetBegin does the same
	/// with first.
	/// </summary>
	internal unsafe static std.hh* GetEnd(std.ik* i, std.hh* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hh* GetBegin(std.ik* i, std.hh* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void DestroyVector(std.ik* i)
	{
		TidyVector(i);
	}

	internal unsafe static std.hg* GetEnd(std.ConnItemVector* i, std.hg* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hg* GetBegin(std.ConnItemVector* i, std.hg* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void DestroyVector(std.ConnItemVector* i)
	{
		TidyVector(i);
	}

	internal unsafe static void ClearVector(std.FootingVector* i)
	{
		FOOTING* last = (FOOTING*)(*(int*)((nint)i + 4));
		FOOTING* item = (FOOTING*)(*(int*)i);
		if (item != last)
		{
			do
			{
				TidyVector((std.ih*)((nint)item + 16));
				item = (FOOTING*)((nint)item + 40);
			}
			while (item != last);
		}
		*(int*)((nint)i + 4) = *(int*)i;
	}

	internal unsafe static void PushBack(std.FootingVector* i, FOOTING* _Val)
	{
		FOOTING* first = (FOOTING*)(*(int*)i);
		FOOTING* last = (FOOTING*)(*(int*)((nint)i + 4));
		if (_Val < last && first <= _Val)
		{
			nint index = ((nint)_Val - (nint)first) / 40;
			if ((int)last == *(int*)((nint)i + 8))
			{
				Reserve(i, 1u);
			}
			FOOTING* p = (FOOTING*)(*(int*)((nint)i + 4));
			try
			{
				if (p != null)
				{
					CopyFooting(p, (FOOTING*)(index * 40 + *(int*)i));
				}
			}
			catch
			{
				delete(p, p);
				throw;
			}
			*(int*)((nint)i + 4) = *(int*)((nint)i + 4) + 40;
			return;
		}
		if ((int)last == *(int*)((nint)i + 8))
		{
			Reserve(i, 1u);
		}
		FOOTING* p2 = (FOOTING*)(*(int*)((nint)i + 4));
		try
		{
			if (p2 != null)
			{
				CopyFooting(p2, _Val);
			}
		}
		catch
		{
			delete(p2, p2);
			throw;
		}
		*(int*)((nint)i + 4) = *(int*)((nint)i + 4) + 40;
	}

	internal unsafe static std.hv* GetEnd(std.FootingVector* i, std.hv* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hv* GetBegin(std.FootingVector* i, std.hv* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static std.hu* GetEnd(std.ig* i, std.hu* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hu* GetBegin(std.ig* i, std.hu* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void DestroyVector(std.ig* i)
	{
		TidyVector(i);
	}

	internal unsafe static std.hx* GetEnd(std.ih* i, std.hx* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hx* GetBegin(std.ih* i, std.hx* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void DestroyVector(std.ih* i)
	{
		TidyVector(i);
	}

	internal unsafe static void DestroyVector(std.ij* i)
	{
		TidyVector(i);
	}

	internal unsafe static std.hj* GetEnd(std.co* i, std.hj* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.hj* GetBegin(std.co* i, std.hj* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void DestroyVector(std.CoordVector* i)
	{
		TidyVector(i);
	}

	/// <summary>
	/// Returns the next wide character without consuming it, or ushort.MaxValue when none is
	/// available. A null read position gives MaxValue at once.
	/// </summary>
	internal unsafe static ushort Underflow(std.wstringbuf* i)
	{
		if (GetReadPosition((std.wstreambuf*)i) == null)
		{
			return ushort.MaxValue;
		}
		if ((nuint)GetReadPosition((std.wstreambuf*)i) < (nuint)GetReadEnd((std.wstreambuf*)i))
		{
			return *(ushort*)GetReadPosition((std.wstreambuf*)i);
		}
		// Taken only when state bit 4 is clear, which GetStringBufState sets when the mode lacks
		// bit 1. The int at 56 records the furthest write position. It is raised to the write
		// pointer when behind, and the read end is extended to it so characters written since the
		// last read become readable.
		if ((*(int*)((nint)i + 60) & 4) == 0 && GetWritePosition((std.wstreambuf*)i) != null && ((nuint)GetWritePosition((std.wstreambuf*)i) > (nuint)GetReadPosition((std.wstreambuf*)i) || (uint)(*(int*)((nint)i + 56)) > (nuint)GetReadPosition((std.wstreambuf*)i)))
		{
			if ((uint)(*(int*)((nint)i + 56)) < (nuint)GetWritePosition((std.wstreambuf*)i))
			{
				*(int*)((nint)i + 56) = (int)GetWritePosition((std.wstreambuf*)i);
			}
			SetReadArea((std.wstreambuf*)i, GetReadStart((std.wstreambuf*)i), GetReadPosition((std.wstreambuf*)i), *(int*)((nint)i + 56));
			return *(ushort*)GetReadPosition((std.wstreambuf*)i);
		}
		return ushort.MaxValue;
	}

	/// <summary>
	/// Moves the read position back one character. Fails with MaxValue at the start of the buffer,
	/// or when state bit 2 is set and _Meta differs from the previous character.
	/// </summary>
	internal unsafe static ushort PutBack(std.wstringbuf* i, ushort _Meta)
	{
		if (GetReadPosition((std.wstreambuf*)i) == null || (nuint)GetReadPosition((std.wstreambuf*)i) <= (nuint)GetReadStart((std.wstreambuf*)i))
		{
			return ushort.MaxValue;
		}
		bool overwrite = ushort.MaxValue != _Meta;
		if (overwrite && _Meta != *(ushort*)((nint)GetReadPosition((std.wstreambuf*)i) - 2) && (*(int*)((nint)i + 60) & 2) != 0)
		{
			return ushort.MaxValue;
		}
		MoveReadPosition((std.wstreambuf*)i, -1);
		if (overwrite)
		{
			*(ushort*)GetReadPosition((std.wstreambuf*)i) = _Meta;
		}
		// Putting back MaxValue only steps back and returns 0; any other value is written and
		// returned.
		return (ushort)((_Meta == ushort.MaxValue) ? 0 : ((uint)_Meta));
	}

	/// <summary>
	/// Frees one 12-byte node whose pointer is held at offset 0. The overloads below do the same.
	/// </summary>
	internal unsafe static void ReleaseNode(std.jd* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.je* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.jf* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.jg* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.jh* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.ji* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	internal unsafe static void ReleaseNode(std.jj* i)
	{
		DeallocateArray((void*)(*(int*)i), 1u, 12u);
	}

	/// <summary>
	/// Destroys each 192-byte element, then frees the block. The capacity is worked out from the
	/// end-of-capacity pointer; for example, 960 bytes gives 5 elements. All three pointers are
	/// then zeroed. A null first pointer means nothing to free.
	/// </summary>
	internal unsafe static void TidyVector(std.DesignBarVector* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			tag_ST_DESIGN_BAR* last = (tag_ST_DESIGN_BAR*)(*(int*)((nint)i + 4));
			tag_ST_DESIGN_BAR* item = (tag_ST_DESIGN_BAR*)first;
			if (item != last)
			{
				do
				{
					DestroyDesignBar(item);
					item = (tag_ST_DESIGN_BAR*)((nint)item + 192);
				}
				while (item != last);
				// first is read again after the loop so the free uses the current pointer.
				first = (uint)(*(int*)i);
			}
			DeallocateArray((void*)first, (uint)((*(int*)((nint)i + 8) - (int)first) / 192), 192u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static void TidyVector(std.im* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			// The element count is the byte span shifted right by 2, for 4-byte elements; 40 bytes
			// gives 10.
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 2), 4u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static void TidyVector(std.io* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 2), 4u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static void TidyVector(std.ip* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			// The element count is the byte span divided by 20, for 20-byte elements.
			DeallocateArray((void*)first, (uint)((*(int*)((nint)i + 8) - (int)first) / 20), 20u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static void TidyVector(std.ik* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 4), 16u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	/// <summary>
	/// Each 16-byte CONNITEM has the string at its start destroyed before the block is freed.
	/// </summary>
	internal unsafe static void TidyVector(std.ConnItemVector* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			CONNITEM* last = (CONNITEM*)(*(int*)((nint)i + 4));
			CONNITEM* item = (CONNITEM*)first;
			if (item != last)
			{
				do
				{
					DestroyCString((ATL.CStringT*)item);
					item = (CONNITEM*)((nint)item + 16);
				}
				while (item != last);
				first = (uint)(*(int*)i);
			}
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 4), 16u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static void TidyVector(std.ig* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 3), 8u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static std.ia* GetEnd(std.ig* i, std.ia* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.ia* GetBegin(std.ig* i, std.ia* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void TidyVector(std.ih* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			DeallocateArray((void*)first, (uint)((*(int*)((nint)i + 8) - (int)first) / 20), 20u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static std.ib* GetEnd(std.ih* i, std.ib* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.ib* GetBegin(std.ih* i, std.ib* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	internal unsafe static void TidyVector(std.ij* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			DeallocateArray((void*)first, (uint)((int)((uint)(*(int*)((nint)i + 8)) - first) >> 3), 8u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	internal unsafe static std.ic* GetEnd(std.ij* i, std.ic* p)
	{
		*(int*)p = *(int*)((nint)i + 4);
		return p;
	}

	internal unsafe static std.ic* GetBegin(std.ij* i, std.ic* p)
	{
		*(int*)p = *(int*)i;
		return p;
	}

	/// <summary>
	/// Frees the buffer only when state bit 1 is set. Its size runs from the read start to the
	/// write end, or to the read end when there is no write area, counted in 2-byte units. Both
	/// areas, the high mark at 56 and bit 1 are then cleared.
	/// </summary>
	internal unsafe static void TidyStringBuf(std.wstringbuf* i)
	{
		if ((*(int*)((nint)i + 60) & 1) != 0)
		{
			char* bufferEnd = ((GetWritePosition((std.wstreambuf*)i) != null) ? GetWriteEnd((std.wstreambuf*)i) : GetReadEnd((std.wstreambuf*)i));
			uint length = (uint)(int)(((nint)bufferEnd - (nint)GetReadStart((std.wstreambuf*)i)) >> 1);
			DeallocateArray(GetReadStart((std.wstreambuf*)i), length, 2u);
		}
		SetReadArea((std.wstreambuf*)i, null, null, 0);
		SetWriteArea((std.wstreambuf*)i, 0, 0);
		*(int*)((nint)i + 56) = 0;
		*(int*)((nint)i + 60) = *(int*)((nint)i + 60) & -2;
	}

	/// <summary>
	/// Maps open-mode bits to state bits. Mode 1 gives 2, mode 2 gives 4 and mode 3 gives 0; mode
	/// bit 8 adds 8 and mode bit 4 adds 16.
	/// </summary>
	internal unsafe static int GetStringBufState(std.wstringbuf* i, int _Mode)
	{
		int state = ((_Mode & 1) != 0) ? 0 : 4;
		if ((_Mode & 2) == 0)
		{
			state |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			state |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			state |= 16;
		}
		return state;
	}

	/// <summary>
	/// Each 40-byte FOOTING has its inner vector at offset 16 tidied first, then the outer block is
	/// freed and zeroed.
	/// </summary>
	internal unsafe static void TidyVector(std.FootingVector* i)
	{
		uint first = (uint)(*(int*)i);
		if (first != 0)
		{
			FOOTING* last = (FOOTING*)(*(int*)((nint)i + 4));
			FOOTING* item = (FOOTING*)first;
			if (item != last)
			{
				do
				{
					TidyVector((std.ih*)((nint)item + 16));
					item = (FOOTING*)((nint)item + 40);
				}
				while (item != last);
				first = (uint)(*(int*)i);
			}
			DeallocateArray((void*)first, (uint)((*(int*)((nint)i + 8) - (int)first) / 40), 40u);
			*(int*)i = 0;
			*(int*)((nint)i + 4) = 0;
			*(int*)((nint)i + 8) = 0;
		}
	}

	/// <summary>
	/// Copies the raw bytes with memmove, so overlapping ranges are allowed, and returns the end of
	/// the destination.
	/// </summary>
	internal unsafe static float* iyd(float* _First, float* _Last, float* _Dest, std.db* _Al)
	{
		int size = (int)((nint)_Last - (nint)_First);
		memmove(_Dest, _First, (uint)size);
		return (float*)((nint)_Dest + size);
	}

	/// <summary>
	/// Copies the 16-byte items in [_First, _Last) into the range ending at _Dest, last item first.
	/// The string goes through AssignCString and the double at offset 8 is copied directly. Returns
	/// the start of the destination range, or _Dest when the range is empty.
	/// </summary>
	internal unsafe static CONNITEM* CopyConnItemsBackward(CONNITEM* _First, CONNITEM* _Last, CONNITEM* _Dest)
	{
		CONNITEM* result = _Dest;
		CONNITEM* source = _Last;
		if (_First != _Last)
		{
			// Adding offset to result always lands on source. Example: _Last 0x200 and _Dest 0x240
			// give -0x40, so result 0x230 maps to 0x1F0.
			int offset = (int)((nint)_Last - (nint)_Dest);
			do
			{
				source = (CONNITEM*)((nint)source - 16);
				result = (CONNITEM*)((nint)result - 16);
				AssignCString((ATL.CStringT*)result, (ATL.CStringT*)source);
				*(double*)((nint)result + 8) = *(double*)((nint)result + offset + 8);
			}
			while (source != _First);
		}
		return result;
	}
}
