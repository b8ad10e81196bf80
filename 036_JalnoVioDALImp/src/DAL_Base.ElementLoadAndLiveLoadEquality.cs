using JalnoVio.DAL;
using System;
namespace JalnoVio.DAL_Imp
{
  /// <summary>
  /// (Abstract) Data Access Layer (DAL) implementation base class.
  /// </summary>
  public abstract partial class DAL_Base : IDAL
  {
    #region Custom Equality operators...

    /// <summary>
    /// Custom Cubic Spline Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Cubic Spline Element Load Type to left of operand</param>
    /// <param name="pRite">Cubic Spline Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool CubicSplineELType_op_Equality(CubicSplineELType pLeft, CubicSplineELType pRite)
    {
      bool result = true;

      // The same reference on both sides, including both null, skips every field check and leaves
      // the result true. The same guard opens every method in this region.
      if (pLeft != pRite)
      {
        // Only the fields checked by ElementLoadType_op_Equality are compared, so two cubic spline
        // loads are equal whenever their common element load fields match. The same applies to
        // each of the element load comparisons below.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //CubicSplineELType_op_Equality()


    /// <summary>
    /// Custom Distributed Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Distributed Element Load Type to left of operand</param>
    /// <param name="pRite">Distributed Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DistributedELType_op_Equality(DistributedELType pLeft, DistributedELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //DistributedELType_op_Equality()


    /// <summary>
    /// Custom Initial Strain Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Initial Strain Element Load Type to left of operand</param>
    /// <param name="pRite">Initial Strain Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool InitialStrainELType_op_Equality(InitialStrainELType pLeft, InitialStrainELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //InitialStrainELType_op_Equality()


    /// <summary>
    /// Custom Concentrated Moment Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Concentrated Moment Element Load Type to left of operand</param>
    /// <param name="pRite">Concentrated Moment Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool ConMomentELType_op_Equality(ConMomentELType pLeft, ConMomentELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //ConMomentELType_op_Equality()


    /// <summary>
    /// Custom Concentrated Force Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Concentrated Force Element Load Type to left of operand</param>
    /// <param name="pRite">Concentrated Force Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool PointELType_op_Equality(PointELType pLeft, PointELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //PointELType_op_Equality()


    /// <summary>
    /// Custom Temperature Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Temperature Element Load Type to left of operand</param>
    /// <param name="pRite">Temperature Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool TemperatureELType_op_Equality(TemperatureELType pLeft, TemperatureELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //TemperatureELType_op_Equality()


    /// <summary>
    /// Custom Trapezoidal Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Trapezoidal Element Load Type to left of operand</param>
    /// <param name="pRite">Trapezoidal Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool TrapELType_op_Equality(TrapELType pLeft, TrapELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields. The diaphragm comparison
        // also relies on this result.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //TrapELType_op_Equality()


    /// <summary>
    /// Custom Diaphragm Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Diaphragm Element Load Type to left of operand</param>
    /// <param name="pRite">Diaphragm Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DiaphragmELType_op_Equality(DiaphragmELType pLeft, DiaphragmELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // A diaphragm load is compared through the trapezoidal comparison, so exactly the fields
        // TrapELType_op_Equality checks decide the result. That method in turn compares only the
        // fields of ElementLoadType_op_Equality. Changing the trapezoidal comparison therefore
        // changes diaphragm equality too.
        result = TrapELType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //DiaphragmELType_op_Equality()


    /// <summary>
    /// Custom P/S Tendon Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> P/S Tendon Element Load Type to left of operand</param>
    /// <param name="pRite">P/S Tendon Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool PSTendonELType_op_Equality(PSTendonELType pLeft, PSTendonELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //PSTendonELType_op_Equality()


    /// <summary>
    /// Custom Line Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Line Element Load Type to left of operand</param>
    /// <param name="pRite">Line Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LineELType_op_Equality(LineELType pLeft, LineELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //LineELType_op_Equality()


    /// <summary>
    /// Custom Area Element Load Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Area Element Load Type to left of operand</param>
    /// <param name="pRite">Area Element Load Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool AreaELType_op_Equality(AreaELType pLeft, AreaELType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The comparison is delegated to the shared element load fields, as for the cubic spline
        // load.
        result = ElementLoadType_op_Equality(pLeft, pRite) && result;
      }

      return result;
    } //AreaELType_op_Equality()


    /// <summary>
    /// Custom Element Load List Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Element Load List Type to left of operand</param>
    /// <param name="pRite">Element Load List Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool ElementLoadListType_op_Equality(ElementLoadListType pLeft,
                                                        ElementLoadListType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Base fields are compared first, and the array is only examined when they match. Any
        // difference there returns false at once, without looking at the entries.
        result = BaseType_op_Equality(pLeft, pRite);

        if (!result)
        {
          return result;
        }

        var left = pLeft.ElementLoad;
        var rite = pRite.ElementLoad;

        // Both arrays null counts as equal, and only one null is a mismatch. This case is handled
        // by the else branch below. An empty array and a null array are therefore unequal, because
        // that branch sees exactly one null.
        if ((left != null) && (rite != null))
        {
          int lCnt = left.Length;
          int rCnt = rite.Length;

          // A length mismatch ends the comparison before any entry is read. This also keeps the
          // index i valid on the right-hand array inside the loop, which is bounded by the left
          // length.
          if (lCnt != rCnt)
          {
            return false;
          }

          // Entries are compared by position, so the same loads in a different order make the
          // lists unequal. For example [A, B] against [B, A] is false even when A and B match
          // individually. With equal lengths of zero the loop is skipped and the result stays
          // true.
          for (int i = 0; i <= lCnt - 1; i++)
          {
            ElementLoadType lelt = pLeft.ElementLoad[i];
            ElementLoadType relt = pRite.ElementLoad[i];

            // A null entry on both sides at the same index counts as a match. A null on only one
            // side falls to the branch below and makes the lists unequal. For example [A, null]
            // equals [A', null] when A matches A', but [A, null] against [A, B] is false.
            if ((lelt != null) && (relt != null))
            {
              // Each entry goes through the base ElementLoadType_op_Equality, whatever its
              // concrete load type, so only the fields that method checks decide the result. The
              // per-type methods above are not dispatched from here.
              if (!ElementLoadType_op_Equality(lelt, relt))
              {
                return false;
              }
            }
            else if (((lelt == null) && (pRite.ElementLoad[i] != null)) || ((lelt != null) && (pRite.ElementLoad[i] == null)))
            {
              return false;
            }
          }
        }
        else if (((left == null) && (pRite.ElementLoad != null)) ||
                 ((left != null) && (pRite.ElementLoad == null)))
        {
          return false;
        }
      }

      return result;
    } //ElementLoadListType_op_Equality()


    /// <summary>
    /// Custom LL Distribution Factor Item List Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> LL Distribution Factor Item List Type to left of operand</param>
    /// <param name="pRite">LL Distribution Factor Item List Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LLDistribFactorItemListType_op_Equality(LLDistribFactorItemListType pLeft,
                                                                LLDistribFactorItemListType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Base fields gate the array comparison, and a mismatch there returns at once.
        result = BaseType_op_Equality(pLeft, pRite);

        if (!result)
        {
          return result;
        }

        var left = pLeft.LLDistribFactorItem;
        var rite = pRite.LLDistribFactorItem;

        // Both arrays null is equal, and a single null array is unequal. The same holds for an
        // empty array against a null one.
        if ((left != null) && (rite != null))
        {
          int lCnt = left.Length;
          int rCnt = rite.Length;

          if (lCnt != rCnt)
          {
            return false;
          }

          // Entries are compared by index, so order matters. Two empty arrays leave the result
          // true.
          for (int i = 0; i <= lCnt - 1; i++)
          {
            LLDistribFactorItemType lelt = pLeft.LLDistribFactorItem[i];
            LLDistribFactorItemType relt = pRite.LLDistribFactorItem[i];

            // Null entries at the same index match, while a null on one side only is a mismatch.
            if ((lelt != null) && (relt != null))
            {
              // An item is equal to another when its reference ID string matches. The item's other
              // content is not compared.
              if (!LLDistribFactorItemType_op_Equality(lelt, relt))
              {
                return false;
              }
            }
            else if (((lelt == null) && (pRite.LLDistribFactorItem[i] != null)) ||
                     ((lelt != null) && (pRite.LLDistribFactorItem[i] == null)))
            {
              return false;
            }
          }
        }
        else if (((left == null) && (pRite.LLDistribFactorItem != null)) ||
                 ((left != null) && (pRite.LLDistribFactorItem == null)))
        {
          return false;
        }
      }

      return result;
    } //LLDistribFactorItemListType_op_Equality()


    /// <summary>
    /// Custom LL Distribution Factor Item Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> LL Distribution Factor Item Type to left of operand</param>
    /// <param name="pRite">LL Distribution Factor Item Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LLDistribFactorItemType_op_Equality(LLDistribFactorItemType pLeft,
                                                            LLDistribFactorItemType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Items match on the reference ID alone. The result depends only on StringCompare, and
        // combining it with result, which is still true, changes nothing.
        result = StringCompare(pLeft.LLDistribFactorRefID, pRite.LLDistribFactorRefID) && result;
      }

      return result;
    } //LLDistribFactorItemType_op_Equality()


    /// <summary>
    /// Custom LL Distribution Factor Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> LL Distribution Factor Type to left of operand</param>
    /// <param name="pRite">LL Distribution Factor Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LLDistribFactorType_op_Equality(LLDistribFactorType pLeft, LLDistribFactorType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // The checks run in a fixed order and stop at the first difference: component fields, then
        // Location, then LocItem, then the three reference numbers, then D1 to D4. Expensive
        // nested comparisons are only reached when the earlier fields agree.
        if (!ComponentType_op_Equality(pLeft, pRite))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.Location, pRite.Location))
        {
          return false;
        }

        if (!CLocType_op_Equality(pLeft.LocItem, pRite.LocItem))
        {
          return false;
        }

        // RefType, RefNo and RefNo2 are compared with the != operator, not with DoubleCompare.
        // Their values must therefore match exactly.
        if (pLeft.RefType != pRite.RefType)
        {
          return false;
        }

        if (pLeft.RefNo != pRite.RefNo)
        {
          return false;
        }

        if (pLeft.RefNo2 != pRite.RefNo2)
        {
          return false;
        }

        // D1 to D4 are the only numbered values of the basic distribution factor. The enhanced
        // type continues from D5.
        if (!DoubleCompare(pLeft.D1, pRite.D1))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D2, pRite.D2))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D3, pRite.D3))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D4, pRite.D4))
        {
          return false;
        }
      }

      return result;
    } //LLDistribFactorType_op_Equality()


    /// <summary>
    /// Custom LL Enhanced Distribution Factor Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> LL Enhanced Distribution Factor Type to left of operand</param>
    /// <param name="pRite">LL Enhanced Distribution Factor Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LLEnhDistribFactorType_op_Equality(LLEnhDistribFactorType pLeft,
                                                           LLEnhDistribFactorType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // All base fields, including D1 to D4, are checked first through the base comparison. The
        // numbered values D5 to D138 then follow in ascending order, and the first one that
        // differs returns false. A new numbered field must be added to this chain, or it will
        // never affect equality.
        if (!LLDistribFactorType_op_Equality(pLeft, pRite))
        {
          return false;
        }

        // Every numbered value below goes through DoubleCompare, so each one follows the same rule
        // as Location and D1 to D4.
        if (!DoubleCompare(pLeft.D5, pRite.D5))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D6, pRite.D6))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D7, pRite.D7))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D8, pRite.D8))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D9, pRite.D9))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D10, pRite.D10))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D11, pRite.D11))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D12, pRite.D12))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D13, pRite.D13))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D14, pRite.D14))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D15, pRite.D15))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D16, pRite.D16))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D17, pRite.D17))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D18, pRite.D18))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D19, pRite.D19))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D20, pRite.D20))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D21, pRite.D21))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D22, pRite.D22))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D23, pRite.D23))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D24, pRite.D24))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D25, pRite.D25))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D26, pRite.D26))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D27, pRite.D27))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D28, pRite.D28))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D29, pRite.D29))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D30, pRite.D30))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D31, pRite.D31))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D32, pRite.D32))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D33, pRite.D33))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D34, pRite.D34))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D35, pRite.D35))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D36, pRite.D36))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D37, pRite.D37))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D38, pRite.D38))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D39, pRite.D39))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D40, pRite.D40))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D41, pRite.D41))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D42, pRite.D42))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D43, pRite.D43))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D44, pRite.D44))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D45, pRite.D45))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D46, pRite.D46))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D47, pRite.D47))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D48, pRite.D48))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D49, pRite.D49))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D50, pRite.D50))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D51, pRite.D51))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D52, pRite.D52))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D53, pRite.D53))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D54, pRite.D54))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D55, pRite.D55))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D56, pRite.D56))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D57, pRite.D57))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D58, pRite.D58))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D59, pRite.D59))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D60, pRite.D60))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D61, pRite.D61))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D62, pRite.D62))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D63, pRite.D63))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D64, pRite.D64))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D65, pRite.D65))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D66, pRite.D66))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D67, pRite.D67))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D68, pRite.D68))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D69, pRite.D69))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D70, pRite.D70))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D71, pRite.D71))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D72, pRite.D72))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D73, pRite.D73))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D74, pRite.D74))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D75, pRite.D75))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D76, pRite.D76))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D77, pRite.D77))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D78, pRite.D78))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D79, pRite.D79))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D80, pRite.D80))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D81, pRite.D81))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D82, pRite.D82))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D83, pRite.D83))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D84, pRite.D84))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D85, pRite.D85))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D86, pRite.D86))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D87, pRite.D87))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D88, pRite.D88))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D89, pRite.D89))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D90, pRite.D90))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D91, pRite.D91))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D92, pRite.D92))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D93, pRite.D93))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D94, pRite.D94))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D95, pRite.D95))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D96, pRite.D96))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D97, pRite.D97))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D98, pRite.D98))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D99, pRite.D99))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D100, pRite.D100))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D101, pRite.D101))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D102, pRite.D102))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D103, pRite.D103))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D104, pRite.D104))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D105, pRite.D105))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D106, pRite.D106))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D107, pRite.D107))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D108, pRite.D108))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D109, pRite.D109))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D110, pRite.D110))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D111, pRite.D111))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D112, pRite.D112))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D113, pRite.D113))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D114, pRite.D114))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D115, pRite.D115))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D116, pRite.D116))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D117, pRite.D117))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D118, pRite.D118))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D119, pRite.D119))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D120, pRite.D120))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D121, pRite.D121))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D122, pRite.D122))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D123, pRite.D123))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D124, pRite.D124))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D125, pRite.D125))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D126, pRite.D126))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D127, pRite.D127))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D128, pRite.D128))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D129, pRite.D129))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D130, pRite.D130))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D131, pRite.D131))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D132, pRite.D132))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D133, pRite.D133))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D134, pRite.D134))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D135, pRite.D135))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D136, pRite.D136))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D137, pRite.D137))
        {
          return false;
        }

        if (!DoubleCompare(pLeft.D138, pRite.D138))
        {
          return false;
        }
      }

      return result;
    } //LLEnhDistribFactorType_op_Equality()


    /// <summary>
    /// Custom LL Distribution Factor list Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> LL Distribution Factor list Type to left of operand</param>
    /// <param name="pRite">LL Distribution Factor list Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool LLDistribFactorListType_op_Equality(LLDistribFactorListType pLeft,
                                                            LLDistribFactorListType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Base fields gate the comparison of the distribution factor array.
        result = BaseType_op_Equality(pLeft, pRite);

        if (!result)
        {
          return result;
        }

        var left = pLeft.LLDistribFactor;
        var rite = pRite.LLDistribFactor;

        // Both arrays null is equal, and exactly one null is unequal.
        if ((left != null) && (rite != null))
        {
          int lCnt = left.Length;
          int rCnt = rite.Length;

          if (lCnt != rCnt)
          {
            return false;
          }

          for (int i = 0; i <= lCnt - 1; i++)
          {
            LLDistribFactorType lelt = pLeft.LLDistribFactor[i];
            LLDistribFactorType relt = pRite.LLDistribFactor[i];

            // A null entry on both sides at the same index matches, and a null on one side only
            // returns false.
            if ((lelt != null) && (relt != null))
            {
              // The base comparison is used even when both entries are enhanced factors. Two
              // enhanced entries that differ only in D5 to D138 are therefore counted as equal in
              // this list.
              if (!LLDistribFactorType_op_Equality(lelt, relt))
              {
                return false;
              }
            }
            else if (((lelt == null) && (pRite.LLDistribFactor[i] != null)) ||
                     ((lelt != null) && (pRite.LLDistribFactor[i] == null)))
            {
              return false;
            }
          }
        }
        else if (((left == null) && (pRite.LLDistribFactor != null)) ||
                 ((left != null) && (pRite.LLDistribFactor == null)))
        {
          return false;
        }
      }

      return result;
    } //LLDistribFactorListType_op_Equality()


    /// <summary>
    /// Custom Design LL Item List Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Design LL Item List Type to left of operand</param>
    /// <param name="pRite">Design LL Item List Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DesignLLItemListType_op_Equality(DesignLLItemListType pLeft,
                                                         DesignLLItemListType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Base fields are compared first, then the design live-load item array.
        result = BaseType_op_Equality(pLeft, pRite);

        if (!result)
        {
          return result;
        }

        var left = pLeft.DesignLLItem;
        var rite = pRite.DesignLLItem;

        // Both arrays null is equal, and only one null is a mismatch.
        if ((left != null) && (rite != null))
        {
          int lCnt = left.Length;
          int rCnt = rite.Length;

          if (lCnt != rCnt)
          {
            return false;
          }

          // Items are compared by index, so the same items in another order make the lists
          // unequal.
          for (int i = 0; i <= lCnt - 1; i++)
          {
            DesignLLItemType lelt = pLeft.DesignLLItem[i];
            DesignLLItemType relt = pRite.DesignLLItem[i];

            // Null entries must line up by index. A null against a non-null entry is a mismatch.
            if ((lelt != null) && (relt != null))
            {
              // Items match on their DesignLLRefID alone.
              if (!DesignLLItemType_op_Equality(lelt, relt))
              {
                return false;
              }
            }
            else if (((lelt == null) && (pRite.DesignLLItem[i] != null)) ||
                     ((lelt != null) && (pRite.DesignLLItem[i] == null)))
            {
              return false;
            }
          }
        }
        else if (((left == null) && (pRite.DesignLLItem != null)) ||
                 ((left != null) && (pRite.DesignLLItem == null)))
        {
          return false;
        }
      }

      return result;
    } //DesignLLItemListType_op_Equality()


    /// <summary>
    /// Custom Design LL Item Equality operator...
    /// </summary>
    /// <param name="pLeft"> Design LL Item to left of operand</param>
    /// <param name="pRite">Design LL Item to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DesignLLItemType_op_Equality(DesignLLItemType pLeft, DesignLLItemType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Only the reference ID is compared.
        result = StringCompare(pLeft.DesignLLRefID, pRite.DesignLLRefID) && result;
      }

      return result;
    } //DesignLLItemType_op_Equality()


    /// <summary>
    /// Custom Design LL Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Design LL Type to left of operand</param>
    /// <param name="pRite">Design LL Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DesignLLType_op_Equality(DesignLLType pLeft, DesignLLType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Component fields are checked first, then the truck item list, then the lane reference.
        // The first difference stops the comparison.
        if (!ComponentType_op_Equality(pLeft, pRite))
        {
          return false;
        }

        // The truck lists are passed as they are, so a null list on either side is handled by
        // DesignTruckItemListType_op_Equality.
        if (!DesignTruckItemListType_op_Equality(pLeft.DesignTruckItemList,
                                                 pRite.DesignTruckItemList))
        {
          return false;
        }

        // This is the last check. Its StringCompare result becomes the return value, because
        // result is still true at this point.
        result = StringCompare(pLeft.LaneRefID, pRite.LaneRefID) && result;
      }

      return result;
    } //DesignLLType_op_Equality()


    /// <summary>
    /// Custom Design LL List Type Equality operator...
    /// </summary>
    /// <param name="pLeft"> Design LL List Type to left of operand</param>
    /// <param name="pRite">Design LL List Type to righta of operand</param>
    /// <returns>Equality</returns>
    public virtual bool DesignLLListType_op_Equality(DesignLLListType pLeft,
                                                     DesignLLListType pRite)
    {
      bool result = true;

      if (pLeft != pRite)
      {
        // Base fields gate the comparison of the design live-load array.
        result = BaseType_op_Equality(pLeft, pRite);

        if (!result)
        {
          return result;
        }

        var left = pLeft.DesignLL;
        var rite = pRite.DesignLL;

        // Both arrays null is equal, and only one null is unequal. An empty array and a null array
        // are therefore unequal.
        if ((left != null) && (rite != null))
        {
          int lCnt = left.Length;
          int rCnt = rite.Length;

          if (lCnt != rCnt)
          {
            return false;
          }

          // Entries are compared by position, and two empty arrays compare as equal.
          for (int i = 0; i <= lCnt - 1; i++)
          {
            DesignLLType lelt = pLeft.DesignLL[i];
            DesignLLType relt = pRite.DesignLL[i];

            // A null entry on both sides matches. A null on one side only returns false below.
            if ((lelt != null) && (relt != null))
            {
              // Each entry is compared in full: its component fields, its truck item list and its
              // lane reference.
              if (!DesignLLType_op_Equality(lelt, relt))
              {
                return false;
              }
            }
            else if (((lelt == null) && (pRite.DesignLL[i] != null)) ||
                     ((lelt != null) && (pRite.DesignLL[i] == null)))
            {
              return false;
            }
          }
        }
        else if (((left == null) && (pRite.DesignLL != null)) ||
                 ((left != null) && (pRite.DesignLL == null)))
        {
          return false;
        }
      }

      return result;
    } //DesignLLListType_op_Equality()

    #endregion //Custom Equality operators...
  } //end class DAL_Base
}
