/*
 * Deep-copies foundation, pile, shaft, prestress, reinforcement and deck-accessory data objects
 * from one instance into another instance that already exists. Each method does nothing when
 * either argument is null or both are the same object. Otherwise it first calls the more general
 * copy method, ending at BaseTypeCopy, CompWithDimTypeCopy or ComponentTypeCopy, and then assigns
 * its own fields. Nested objects and arrays are rebuilt as new instances and filled by the
 * matching copy method. For example, ReinforcementTypeCopy leads through PathListTypeCopy and
 * SectPathTypeCopy down to PathPointTypeCopy. Every method is virtual, so an override in a derived
 * class also runs when another method here calls it.
 */
using System;

using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{	
	public abstract partial class DAL_Base: IDAL
	{
        #region Copy Contents
		/// <summary>
		/// Copies the scalar fields, then rebuilds Force and Disp as fresh objects of the same
		/// runtime type as the source. The type test compares GetType() exactly, so only an
		/// instance whose runtime type is exactly NLLRspType or LLRspType is copied. For any other
		/// runtime type, including one derived from these, pDst keeps the Force or Disp it already
		/// held.
		/// </summary>
		public virtual void POIRspTypeCopy(POIRspType pDst, POIRspType pSrc)
		{
            // If either side is null, or an object is copied onto itself, nothing happens. The
            // same guard opens every method in this region, so a null optional member can be
            // passed in without a separate check.
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                // Shared base fields are copied before the fields of this type, the same order
                // that every method in this region follows.
                BaseTypeCopy( pDst, pSrc );
                // Each value is copied together with its Specified companion, so the destination
                // reports the same set or unset state as the source.
                pDst.RspType = pSrc.RspType;
                pDst.RspTypeSpecified = pSrc.RspTypeSpecified;
                pDst.NLL_LoadType = pSrc.NLL_LoadType;
                pDst.NLL_LoadTypeSpecified = pSrc.NLL_LoadTypeSpecified;
                pDst.CombType = pSrc.CombType;
                pDst.CombTypeSpecified = pSrc.CombTypeSpecified;
                // A null Force in the source is not carried over, so a destination that is being
                // reused keeps its earlier Force.
                if( pSrc.Force != null )
                {
                    // The new object is attached to pDst before it is filled. NLLRspTypeCopy then
                    // writes into it in place, so the result is a separate object rather than a
                    // shared reference to pSrc.Force.
                    if(pSrc.Force.GetType() == typeof( NLLRspType ) )
                    {
                        NLLRspType _Force = new NLLRspType();
                        pDst.Force = _Force;
                        NLLRspTypeCopy( _Force, ( NLLRspType )pSrc.Force );
                    }
                    else if(pSrc.Force.GetType() == typeof( LLRspType ) )
                    {
                        LLRspType _Force = new LLRspType();
                        pDst.Force = _Force;
                        LLRspTypeCopy( _Force, ( LLRspType )pSrc.Force );
                    }
                }
                // Disp follows the same rules as Force: an exact type match, a fresh object, and
                // an unchanged destination when the source member is null or of another type.
                if( pSrc.Disp != null )
                {
                    if(pSrc.Disp.GetType() == typeof( NLLRspType ) )
                    {
                        NLLRspType _Disp = new NLLRspType();
                        pDst.Disp = _Disp;
                        NLLRspTypeCopy( _Disp, ( NLLRspType )pSrc.Disp );
                    }
                    else if(pSrc.Disp.GetType() == typeof( LLRspType ) )
                    {
                        LLRspType _Disp = new LLRspType();
                        pDst.Disp = _Disp;
                        LLRspTypeCopy( _Disp, ( LLRspType )pSrc.Disp );
                    }
                }
            }
		}

		/// <summary>
		/// Copies the response kind with its Specified flag and the single P_Row value.
		/// LLRspTypeCopy below copies these same three fields plus eight more row values.
		/// </summary>
		public virtual void NLLRspTypeCopy(NLLRspType pDst,NLLRspType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.RspKind = pSrc.RspKind;
                pDst.RspKindSpecified = pSrc.RspKindSpecified;
                pDst.P_Row = pSrc.P_Row;
            }
		}

		/// <summary>
		/// Follows the same pattern as NLLRspTypeCopy, adding the extra row values. These row
		/// fields are assigned directly and are not passed through another copy method.
		/// </summary>
		public virtual void LLRspTypeCopy(LLRspType pDst,LLRspType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.RspKind = pSrc.RspKind;
                pDst.RspKindSpecified = pSrc.RspKindSpecified;
                pDst.P_Row = pSrc.P_Row;
                pDst.V2_Row = pSrc.V2_Row;
                pDst.V3_Row = pSrc.V3_Row;
                pDst.T_Row = pSrc.T_Row;
                pDst.M2_Row = pSrc.M2_Row;
                pDst.M3_Row = pSrc.M3_Row;
                pDst.Pos1_Row = pSrc.Pos1_Row;
                pDst.Pos2_Row = pSrc.Pos2_Row;
                pDst.Pos3_Row = pSrc.Pos3_Row;
            }
		}

		/// <summary>
		/// Copies footing shape and dimensions, each with its Specified flag, and then deep-copies
		/// the pile layout. CrashWallInfo has no Specified companion and is assigned directly.
		/// </summary>
		public virtual void FootingTypeCopy(FootingType pDst,FootingType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                // CompWithDimTypeCopy is the same parent step used by piles, shafts, wells and the
                // deck accessories further down.
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.Type = pSrc.Type;
                pDst.TypeSpecified = pSrc.TypeSpecified;
                pDst.Shape = pSrc.Shape;
                pDst.ShapeSpecified = pSrc.ShapeSpecified;
                pDst.Width1 = pSrc.Width1;
                pDst.Width1Specified = pSrc.Width1Specified;
                pDst.Width2 = pSrc.Width2;
                pDst.Width2Specified = pSrc.Width2Specified;
                pDst.Width3 = pSrc.Width3;
                pDst.Width3Specified = pSrc.Width3Specified;
                pDst.Width4 = pSrc.Width4;
                pDst.Width4Specified = pSrc.Width4Specified;
                pDst.StrapHeight = pSrc.StrapHeight;
                pDst.StrapHeightSpecified = pSrc.StrapHeightSpecified;
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.Radius = pSrc.Radius;
                pDst.RadiusSpecified = pSrc.RadiusSpecified;
                pDst.Thickness = pSrc.Thickness;
                pDst.ThicknessSpecified = pSrc.ThicknessSpecified;
                pDst.Scour = pSrc.Scour;
                pDst.ScourSpecified = pSrc.ScourSpecified;
                pDst.CrashWallInfo = pSrc.CrashWallInfo;
                pDst.SlopeHeight = pSrc.SlopeHeight;
                pDst.SlopeHeightSpecified = pSrc.SlopeHeightSpecified;
                pDst.TopWidth = pSrc.TopWidth;
                pDst.TopWidthSpecified = pSrc.TopWidthSpecified;
                pDst.TopLength = pSrc.TopLength;
                pDst.TopLengthSpecified = pSrc.TopLengthSpecified;
                // The pile list is rebuilt only when the source has one. With a null source list,
                // the destination's previous PileItemList stays in place.
                if( pSrc.PileItemList != null )
                {
                    PileItemListType _PileItemList = new PileItemListType();
                    pDst.PileItemList = _PileItemList;
                    PileItemListTypeCopy( _PileItemList, pSrc.PileItemList );
                }
            }
		}

		/// <summary>
		/// Rebuilds the PileItem array at the source length and copies each entry into a new
		/// PileItemType. Null entries stay null at the same index, so positions are kept. For
		/// example, three source items with index 1 null give a three-slot array whose slot 1 is
		/// null. The prestress, path point, reinforcement, section path and template list copies
		/// below follow this same scheme.
		/// </summary>
		public virtual void PileItemListTypeCopy(PileItemListType pDst,PileItemListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.PileItem != null )
                {
                    int iCount = pSrc.PileItem.Length;
                    // A null or empty source array leaves pDst.PileItem as it was, rather than
                    // replacing it with an empty array.
                    if( iCount > 0 )
                    {
                        pDst.PileItem = new PileItemType[ iCount ];
                        // Each slot gets its own new object, so no destination entry is a
                        // reference to a source entry.
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.PileItem[ i ] != null )
                            {
                                pDst.PileItem[ i ] = new PileItemType();
                                PileItemTypeCopy( pDst.PileItem[ i ], pSrc.PileItem[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies one pile placement. The referenced pile ID is copied, the three lengths are
		/// copied with their Specified flags, and the location, rotation and batter values are
		/// assigned directly.
		/// </summary>
		public virtual void PileItemTypeCopy(PileItemType pDst,PileItemType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.PileRefID = pSrc.PileRefID;
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.UseLength = pSrc.UseLength;
                pDst.UseLengthSpecified = pSrc.UseLengthSpecified;
                pDst.FixityLength = pSrc.FixityLength;
                pDst.FixityLengthSpecified = pSrc.FixityLengthSpecified;
                pDst.TopLocation = pSrc.TopLocation;
                pDst.BotLocation = pSrc.BotLocation;
                pDst.Rotation = pSrc.Rotation;
                pDst.BatterDegree = pSrc.BatterDegree;
                pDst.BatterDegreeX = pSrc.BatterDegreeX;
            }
		}

		/// <summary>
		/// Common step for the four pile shapes below. Each shape-specific method calls this first
		/// and then copies only its own dummy field.
		/// </summary>
		public virtual void PileTypeCopy(PileType pDst,PileType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.Type = pSrc.Type;
                pDst.TypeSpecified = pSrc.TypeSpecified;
            }
		}

		/// <summary>
		/// Runs PileTypeCopy, which in turn runs CompWithDimTypeCopy, so the chain goes from the
		/// most general fields down to CircularPileDummy.
		/// </summary>
		public virtual void CircularPileTypeCopy(CircularPileType pDst,CircularPileType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                PileTypeCopy( pDst, pSrc );
                pDst.CircularPileDummy = pSrc.CircularPileDummy;
            }
		}

		/// <summary>
		/// Uses the same chain as the circular copy, ending with RectangularPileDummy.
		/// </summary>
		public virtual void RectangularPileTypeCopy(RectangularPileType pDst,RectangularPileType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                PileTypeCopy( pDst, pSrc );
                pDst.RectangularPileDummy = pSrc.RectangularPileDummy;
            }
		}

		/// <summary>
		/// Uses the same chain as the other pile shapes, ending with ChamferPileDummy.
		/// </summary>
		public virtual void ChamferPileTypeCopy(ChamferPileType pDst,ChamferPileType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                PileTypeCopy( pDst, pSrc );
                pDst.ChamferPileDummy = pSrc.ChamferPileDummy;
            }
		}

		/// <summary>
		/// Uses the same chain as the other pile shapes, ending with HPileDummy.
		/// </summary>
		public virtual void HPileTypeCopy(HPileType pDst,HPileType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                PileTypeCopy( pDst, pSrc );
                pDst.HPileDummy = pSrc.HPileDummy;
            }
		}

		/// <summary>
		/// Copies the two shaft heights, H and H1, with their Specified flags after the
		/// CompWithDimTypeCopy step. The circular and rectangular shaft copies reuse this method.
		/// </summary>
		public virtual void ShaftTypeCopy(ShaftType pDst,ShaftType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.H = pSrc.H;
                pDst.HSpecified = pSrc.HSpecified;
                pDst.H1 = pSrc.H1;
                pDst.H1Specified = pSrc.H1Specified;
            }
		}

		/// <summary>
		/// Runs ShaftTypeCopy, which runs CompWithDimTypeCopy, before copying the field that
		/// belongs only to circular shafts.
		/// </summary>
		public virtual void CircularShaftTypeCopy(CircularShaftType pDst,CircularShaftType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ShaftTypeCopy( pDst, pSrc );
                pDst.CircularShaftDummy = pSrc.CircularShaftDummy;
            }
		}

		/// <summary>
		/// Same chain as the circular shaft copy, ending with RectangularShaftDummy.
		/// </summary>
		public virtual void RectangularShaftTypeCopy(RectangularShaftType pDst,RectangularShaftType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ShaftTypeCopy( pDst, pSrc );
                pDst.RectangularShaftDummy = pSrc.RectangularShaftDummy;
            }
		}

		/// <summary>
		/// Copies the well foundation's shape and dimensions, each value with its Specified flag.
		/// There are no nested objects here, so nothing is allocated.
		/// </summary>
		public virtual void WellFoundationTypeCopy(WellFoundationType pDst,WellFoundationType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.Shape = pSrc.Shape;
                pDst.ShapeSpecified = pSrc.ShapeSpecified;
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.Width = pSrc.Width;
                pDst.WidthSpecified = pSrc.WidthSpecified;
                pDst.Thickness = pSrc.Thickness;
                pDst.ThicknessSpecified = pSrc.ThicknessSpecified;
                pDst.Radius = pSrc.Radius;
                pDst.RadiusSpecified = pSrc.RadiusSpecified;
                pDst.HWell1 = pSrc.HWell1;
                pDst.HWell1Specified = pSrc.HWell1Specified;
                pDst.HWell2 = pSrc.HWell2;
                pDst.HWell2Specified = pSrc.HWell2Specified;
                pDst.HCurb = pSrc.HCurb;
                pDst.HCurbSpecified = pSrc.HCurbSpecified;
                pDst.TInplug = pSrc.TInplug;
                pDst.TInplugSpecified = pSrc.TInplugSpecified;
                pDst.TSteining = pSrc.TSteining;
                pDst.TSteiningSpecified = pSrc.TSteiningSpecified;
                pDst.DInplug = pSrc.DInplug;
                pDst.DInplugSpecified = pSrc.DInplugSpecified;
                pDst.OffCurb = pSrc.OffCurb;
                pDst.OffCurbSpecified = pSrc.OffCurbSpecified;
                pDst.DPlug = pSrc.DPlug;
                pDst.DPlugSpecified = pSrc.DPlugSpecified;
            }
		}

		/// <summary>
		/// Uses the same array scheme as PileItemListTypeCopy: a new array of the source length and
		/// a new PrestressItemType for each non-null entry. A null or empty source leaves the
		/// destination array untouched.
		/// </summary>
		public virtual void PrestressItemListTypeCopy(PrestressItemListType pDst,PrestressItemListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.PrestressItem != null )
                {
                    int iCount = pSrc.PrestressItem.Length;
                    if( iCount > 0 )
                    {
                        pDst.PrestressItem = new PrestressItemType[ iCount ];
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.PrestressItem[ i ] != null )
                            {
                                pDst.PrestressItem[ i ] = new PrestressItemType();
                                PrestressItemTypeCopy( pDst.PrestressItem[ i ], pSrc.PrestressItem[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies the referenced prestress ID, the spacing with its flag, and Position by direct
		/// assignment.
		/// </summary>
		public virtual void PrestressItemTypeCopy(PrestressItemType pDst,PrestressItemType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.PrestressRefID = pSrc.PrestressRefID;
                pDst.SpacingToNext = pSrc.SpacingToNext;
                pDst.SpacingToNextSpecified = pSrc.SpacingToNextSpecified;
                pDst.Position = pSrc.Position;
            }
		}

		/// <summary>
		/// Uses ComponentTypeCopy as its parent step rather than CompWithDimTypeCopy. It then
		/// copies strand, friction, jacking, anchor and debonding values, most of them with their
		/// Specified flags. The path is the only nested member that is deep-copied; Transform and
		/// the other values are assigned directly.
		/// </summary>
		public virtual void PrestressTypeCopy(PrestressType pDst,PrestressType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ComponentTypeCopy( pDst, pSrc );
                pDst.StrandType = pSrc.StrandType;
                pDst.StrandDiameter = pSrc.StrandDiameter;
                pDst.StrandDiameterSpecified = pSrc.StrandDiameterSpecified;
                pDst.StrandArea = pSrc.StrandArea;
                pDst.StrandAreaSpecified = pSrc.StrandAreaSpecified;
                pDst.NumberOfStrands = pSrc.NumberOfStrands;
                pDst.MatRefID = pSrc.MatRefID;
                pDst.FrictionCoef = pSrc.FrictionCoef;
                pDst.FrictionCoefSpecified = pSrc.FrictionCoefSpecified;
                pDst.WobbleFac = pSrc.WobbleFac;
                pDst.WobbleFacSpecified = pSrc.WobbleFacSpecified;
                pDst.JackingSide = pSrc.JackingSide;
                pDst.JackingSideSpecified = pSrc.JackingSideSpecified;
                pDst.PJackLeft = pSrc.PJackLeft;
                pDst.PJackLeftSpecified = pSrc.PJackLeftSpecified;
                pDst.PJackRite = pSrc.PJackRite;
                pDst.PJackRiteSpecified = pSrc.PJackRiteSpecified;
                pDst.LeftAnchorSet = pSrc.LeftAnchorSet;
                pDst.LeftAnchorSetSpecified = pSrc.LeftAnchorSetSpecified;
                pDst.PJackRite = pSrc.PJackRite;
                pDst.PJackRiteSpecified = pSrc.PJackRiteSpecified;
                pDst.RiteAnchorSet = pSrc.RiteAnchorSet;
                pDst.RiteAnchorSetSpecified = pSrc.RiteAnchorSetSpecified;
                pDst.DebondingLength = pSrc.DebondingLength;
                pDst.DebondingLengthSpecified = pSrc.DebondingLengthSpecified;
                pDst.DebondAt = pSrc.DebondAt;
                pDst.DebondAtSpecified = pSrc.DebondAtSpecified;
                pDst.Transform = pSrc.Transform;
                pDst.TransformSpecified = pSrc.TransformSpecified;
                // The path point list is rebuilt through PathPointListTypeCopy. If the source has
                // none, pDst.PathPointList is left as it was.
                if( pSrc.PathPointList != null )
                {
                    PathPointListType _PathPointList = new PathPointListType();
                    pDst.PathPointList = _PathPointList;
                    PathPointListTypeCopy( _PathPointList, pSrc.PathPointList );
                }
                pDst.Type = pSrc.Type;
                pDst.TypeSpecified = pSrc.TypeSpecified;
                pDst.JackedBy = pSrc.JackedBy;
                pDst.JackedBySpecified = pSrc.JackedBySpecified;
                pDst.PathPointsLocatedBy = pSrc.PathPointsLocatedBy;
                pDst.PathPointsLocatedBySpecified = pSrc.PathPointsLocatedBySpecified;
                pDst.StressType = pSrc.StressType;
                pDst.StressTypeSpecified = pSrc.StressTypeSpecified;
                pDst.DuctType = pSrc.DuctType;
            }
		}

		/// <summary>
		/// Copies the PathPoint array with the same null and empty rules as the other list copies.
		/// SectPathTypeCopy also calls it to copy section paths.
		/// </summary>
		public virtual void PathPointListTypeCopy(PathPointListType pDst,PathPointListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.PathPoint != null )
                {
                    int iCount = pSrc.PathPoint.Length;
                    if( iCount > 0 )
                    {
                        pDst.PathPoint = new PathPointType[ iCount ];
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.PathPoint[ i ] != null )
                            {
                                pDst.PathPoint[ i ] = new PathPointType();
                                PathPointTypeCopy( pDst.PathPoint[ i ], pSrc.PathPoint[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies one path point: location, eccentricity and its reference, variation, horizontal
		/// location and the ending-point flag. Each has its Specified flag except LocationRefNum.
		/// </summary>
		public virtual void PathPointTypeCopy(PathPointType pDst,PathPointType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.Location = pSrc.Location;
                pDst.LocationSpecified = pSrc.LocationSpecified;
                pDst.LocationRefNum = pSrc.LocationRefNum;
                pDst.Eccentricity = pSrc.Eccentricity;
                pDst.EccentricitySpecified = pSrc.EccentricitySpecified;
                pDst.EccentricityRef = pSrc.EccentricityRef;
                pDst.EccentricityRefSpecified = pSrc.EccentricityRefSpecified;
                pDst.Variation = pSrc.Variation;
                pDst.VariationSpecified = pSrc.VariationSpecified;
                pDst.HorizLocation = pSrc.HorizLocation;
                pDst.HorizLocationSpecified = pSrc.HorizLocationSpecified;
                pDst.IsEndingPt = pSrc.IsEndingPt;
                pDst.IsEndingPtSpecified = pSrc.IsEndingPtSpecified;
            }
		}

		/// <summary>
		/// Rebuilds the ReinforcementItem array entry by entry, with the same null and empty rules
		/// as the other list copies.
		/// </summary>
		public virtual void ReinforcementItemListTypeCopy(ReinforcementItemListType pDst,ReinforcementItemListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.ReinforcementItem != null )
                {
                    int iCount = pSrc.ReinforcementItem.Length;
                    if( iCount > 0 )
                    {
                        pDst.ReinforcementItem = new ReinforcementItemType[ iCount ];
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.ReinforcementItem[ i ] != null )
                            {
                                pDst.ReinforcementItem[ i ] = new ReinforcementItemType();
                                ReinforcementItemTypeCopy( pDst.ReinforcementItem[ i ], pSrc.ReinforcementItem[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Mirrors PrestressItemTypeCopy, with a reinforcement reference ID in place of the
		/// prestress one.
		/// </summary>
		public virtual void ReinforcementItemTypeCopy(ReinforcementItemType pDst,ReinforcementItemType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.ReinforcementRefID = pSrc.ReinforcementRefID;
                pDst.SpacingToNext = pSrc.SpacingToNext;
                pDst.SpacingToNextSpecified = pSrc.SpacingToNextSpecified;
                pDst.Position = pSrc.Position;
            }
		}

		/// <summary>
		/// Parent step for RebarGroupTypeCopy, WebRebarGroupTypeCopy and StirrupGroupTypeCopy. It
		/// copies bar size, material and reference-range values, then deep-copies the path list.
		/// That list holds section paths, each of which holds a path point list, so one call can
		/// allocate three levels of nested objects.
		/// </summary>
		public virtual void ReinforcementTypeCopy(ReinforcementType pDst,ReinforcementType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ComponentTypeCopy( pDst, pSrc );
                pDst.ReinfType = pSrc.ReinfType;
                pDst.ReinfDiameter = pSrc.ReinfDiameter;
                pDst.ReinfDiameterSpecified = pSrc.ReinfDiameterSpecified;
                pDst.ReinfArea = pSrc.ReinfArea;
                pDst.ReinfAreaSpecified = pSrc.ReinfAreaSpecified;
                pDst.MatRefID = pSrc.MatRefID;
                pDst.RefType = pSrc.RefType;
                pDst.RefTypeSpecified = pSrc.RefTypeSpecified;
                pDst.RefNum = pSrc.RefNum;
                pDst.RefStart = pSrc.RefStart;
                pDst.RefStartSpecified = pSrc.RefStartSpecified;
                pDst.RefEnd = pSrc.RefEnd;
                pDst.RefEndSpecified = pSrc.RefEndSpecified;
                pDst.RefLocatedBy = pSrc.RefLocatedBy;
                pDst.StartLoc = pSrc.StartLoc;
                pDst.StartLocSpecified = pSrc.StartLocSpecified;
                pDst.EndLoc = pSrc.EndLoc;
                pDst.EndLocSpecified = pSrc.EndLocSpecified;
                // A null source path list leaves the destination's own PathList in place.
                if( pSrc.PathList != null )
                {
                    PathListType _PathList = new PathListType();
                    pDst.PathList = _PathList;
                    PathListTypeCopy( _PathList, pSrc.PathList );
                }
                pDst.PartNumber = pSrc.PartNumber;
                pDst.LedgeType = pSrc.LedgeType;
            }
		}

		/// <summary>
		/// Copies placement, bar count, hook, layer, direction and strap values for a rebar group,
		/// after the shared reinforcement fields.
		/// </summary>
		public virtual void RebarGroupTypeCopy(RebarGroupType pDst,RebarGroupType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ReinforcementTypeCopy( pDst, pSrc );
                pDst.LocatedFrom = pSrc.LocatedFrom;
                pDst.LocatedFromOffset = pSrc.LocatedFromOffset;
                pDst.LocatedFromOffsetSpecified = pSrc.LocatedFromOffsetSpecified;
                pDst.LateralOffset = pSrc.LateralOffset;
                pDst.LateralOffsetSpecified = pSrc.LateralOffsetSpecified;
                pDst.NumberOfBars = pSrc.NumberOfBars;
                pDst.Hook = pSrc.Hook;
                pDst.LayerNumber = pSrc.LayerNumber;
                pDst.Direction = pSrc.Direction;
                pDst.LocationX = pSrc.LocationX;
                pDst.LocationXSpecified = pSrc.LocationXSpecified;
                pDst.LocationZ = pSrc.LocationZ;
                pDst.LocationZSpecified = pSrc.LocationZSpecified;
                pDst.StrapHeadNumber = pSrc.StrapHeadNumber;
                pDst.IsInStrap = pSrc.IsInStrap;
                pDst.IsInStrapSpecified = pSrc.IsInStrapSpecified;
            }
		}

		/// <summary>
		/// Adds rebar type, spacing, and top and end cover, each with its Specified flag, to the
		/// shared reinforcement fields.
		/// </summary>
		public virtual void WebRebarGroupTypeCopy(WebRebarGroupType pDst,WebRebarGroupType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ReinforcementTypeCopy( pDst, pSrc );
                pDst.RebarType = pSrc.RebarType;
                pDst.RebarTypeSpecified = pSrc.RebarTypeSpecified;
                pDst.Spacing = pSrc.Spacing;
                pDst.SpacingSpecified = pSrc.SpacingSpecified;
                pDst.TopCover = pSrc.TopCover;
                pDst.TopCoverSpecified = pSrc.TopCoverSpecified;
                pDst.EndCover = pSrc.EndCover;
                pDst.EndCoverSpecified = pSrc.EndCoverSpecified;
            }
		}

		/// <summary>
		/// Adds spacing, leg count, deck extension and layer number. Only Spacing has a Specified
		/// flag here.
		/// </summary>
		public virtual void StirrupGroupTypeCopy(StirrupGroupType pDst,StirrupGroupType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                ReinforcementTypeCopy( pDst, pSrc );
                pDst.Spacing = pSrc.Spacing;
                pDst.SpacingSpecified = pSrc.SpacingSpecified;
                pDst.NumberOfLegs = pSrc.NumberOfLegs;
                pDst.ExtendsToDeck = pSrc.ExtendsToDeck;
                pDst.LayerNumber = pSrc.LayerNumber;
            }
		}

		/// <summary>
		/// Rebuilds SectPathList entry by entry. Each non-null entry goes through SectPathTypeCopy,
		/// which in turn copies its nested path points.
		/// </summary>
		public virtual void PathListTypeCopy(PathListType pDst,PathListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.SectPathList != null )
                {
                    int iCount = pSrc.SectPathList.Length;
                    if( iCount > 0 )
                    {
                        pDst.SectPathList = new SectPathType[ iCount ];
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.SectPathList[ i ] != null )
                            {
                                pDst.SectPathList[ i ] = new SectPathType();
                                SectPathTypeCopy( pDst.SectPathList[ i ], pSrc.SectPathList[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies the section location and its from-end flag, then the section's path as a new
		/// PathPointListType, and finally RecallSectPathPos by direct assignment.
		/// </summary>
		public virtual void SectPathTypeCopy(SectPathType pDst,SectPathType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.Location = pSrc.Location;
                pDst.LocationSpecified = pSrc.LocationSpecified;
                pDst.IsLocFromEnd = pSrc.IsLocFromEnd;
                pDst.IsLocFromEndSpecified = pSrc.IsLocFromEndSpecified;
                if( pSrc.SectPath != null )
                {
                    PathPointListType _SectPath = new PathPointListType();
                    pDst.SectPath = _SectPath;
                    PathPointListTypeCopy( _SectPath, pSrc.SectPath );
                }
                pDst.RecallSectPathPos = pSrc.RecallSectPathPos;
            }
		}

		/// <summary>
		/// Uses the same array scheme as the other list copies, filling new TemplateItemType
		/// entries.
		/// </summary>
		public virtual void TemplateItemListTypeCopy(TemplateItemListType pDst,TemplateItemListType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                if( pSrc.TemplateItem != null )
                {
                    int iCount = pSrc.TemplateItem.Length;
                    if( iCount > 0 )
                    {
                        pDst.TemplateItem = new TemplateItemType[ iCount ];
                        for( int i = 0; i < iCount; i++ )
                        {
                            if( pSrc.TemplateItem[ i ] != null )
                            {
                                pDst.TemplateItem[ i ] = new TemplateItemType();
                                TemplateItemTypeCopy( pDst.TemplateItem[ i ], pSrc.TemplateItem[ i ] );
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Copies the strand count, the distance from the bottom and the spacing, each with its
		/// Specified flag.
		/// </summary>
		public virtual void TemplateItemTypeCopy(TemplateItemType pDst,TemplateItemType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy( pDst, pSrc );
                pDst.NrStrands = pSrc.NrStrands;
                pDst.NrStrandsSpecified = pSrc.NrStrandsSpecified;
                pDst.DistFromBottom = pSrc.DistFromBottom;
                pDst.DistFromBottomSpecified = pSrc.DistFromBottomSpecified;
                pDst.Spacing = pSrc.Spacing;
                pDst.SpacingSpecified = pSrc.SpacingSpecified;
            }
		}

		/// <summary>
		/// After CompWithDimTypeCopy, copies the barrier flags, the W1 to W4 widths, the H1 to H3
		/// heights, the weight and d1, each with its Specified flag. Tag has no flag and is
		/// assigned directly.
		/// </summary>
		public virtual void CrashBarrierTypeCopy(CrashBarrierType pDst,CrashBarrierType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.AutoCalcFlag = pSrc.AutoCalcFlag;
                pDst.AutoCalcFlagSpecified = pSrc.AutoCalcFlagSpecified;
                pDst.LeftFlag = pSrc.LeftFlag;
                pDst.LeftFlagSpecified = pSrc.LeftFlagSpecified;
                pDst.W1 = pSrc.W1;
                pDst.W1Specified = pSrc.W1Specified;
                pDst.W2 = pSrc.W2;
                pDst.W2Specified = pSrc.W2Specified;
                pDst.W3 = pSrc.W3;
                pDst.W3Specified = pSrc.W3Specified;
                pDst.W4 = pSrc.W4;
                pDst.W4Specified = pSrc.W4Specified;
                pDst.H1 = pSrc.H1;
                pDst.H1Specified = pSrc.H1Specified;
                pDst.H2 = pSrc.H2;
                pDst.H2Specified = pSrc.H2Specified;
                pDst.H3 = pSrc.H3;
                pDst.H3Specified = pSrc.H3Specified;
                pDst.Weight = pSrc.Weight;
                pDst.WeightSpecified = pSrc.WeightSpecified;
                pDst.Tag = pSrc.Tag;
                pDst.d1 = pSrc.d1;
                pDst.d1Specified = pSrc.d1Specified;
            }
		}

		/// <summary>
		/// Same shape as CrashBarrierTypeCopy, with width and depth in place of the barrier
		/// dimensions. Like it, this method allocates nothing.
		/// </summary>
		public virtual void FootPathTypeCopy(FootPathType pDst,FootPathType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.AutoCalcFlag = pSrc.AutoCalcFlag;
                pDst.AutoCalcFlagSpecified = pSrc.AutoCalcFlagSpecified;
                pDst.LeftFlag = pSrc.LeftFlag;
                pDst.LeftFlagSpecified = pSrc.LeftFlagSpecified;
                pDst.Width = pSrc.Width;
                pDst.WidthSpecified = pSrc.WidthSpecified;
                pDst.Depth = pSrc.Depth;
                pDst.DepthSpecified = pSrc.DepthSpecified;
                pDst.Weight = pSrc.Weight;
                pDst.WeightSpecified = pSrc.WeightSpecified;
                pDst.Tag = pSrc.Tag;
            }
		}

		/// <summary>
		/// Copies the auto-calculation flag, Tw, width and weight with their flags, and assigns Tag
		/// directly. It has no left/right flag, unlike the two methods above.
		/// </summary>
		public virtual void WearingSurfaceTypeCopy(WearingSurfaceType pDst,WearingSurfaceType pSrc)
		{
            if( pDst != null && pSrc != null && pDst != pSrc)
            {
                CompWithDimTypeCopy( pDst, pSrc );
                pDst.AutoCalcFlag = pSrc.AutoCalcFlag;
                pDst.AutoCalcFlagSpecified = pSrc.AutoCalcFlagSpecified;
                pDst.Tw = pSrc.Tw;
                pDst.TwSpecified = pSrc.TwSpecified;
                pDst.Width = pSrc.Width;
                pDst.WidthSpecified = pSrc.WidthSpecified;
                pDst.Weight = pSrc.Weight;
                pDst.WeightSpecified = pSrc.WeightSpecified;
                pDst.Tag = pSrc.Tag;
            }
		}
        #endregion
	}
}
