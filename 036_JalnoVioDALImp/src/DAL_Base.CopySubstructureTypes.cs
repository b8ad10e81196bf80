/*
 * Copies bridge substructure models (abutments, bents, columns and their parts) from one object
 * into another, field by field, so the destination ends up with the source's values. Each copy
 * method first calls the copy method for the type it builds on, then writes its own fields:
 * AbutmentTypeCopy and BentTypeCopy go through SubstructureTypeCopy, SSConnectionTypeCopy,
 * ComponentTypeCopy and BaseTypeCopy. Nested objects and arrays are rebuilt as new instances in
 * the destination and filled by recursive copy calls, so the destination never holds the source's
 * container objects. When a nested source object is null, some methods set the destination's
 * member to null and others leave it as it was. Every method does nothing when either argument is
 * null or when both compare equal.
 */
using JalnoVio.DAL;
using System.Windows.Forms;

namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
		////////////////////////////////////////////////////////////////////////////////
		#region AbutmentTypeCopy
		public virtual void AbutmentTypeCopy( AbutmentType pDst, AbutmentType pSrc )
		{
			// Because the base copies are virtual, an override in a subclass of DAL_Base changes
			// what every derived copy in this chain does.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				// The base part is copied first so that the fields written below land on top of
				// it. SubstructureTypeCopy runs its own null and equality guard again, which
				// already holds here.
				SubstructureTypeCopy(pDst, pSrc);

				// A new FdnInfo is built rather than taking the source's reference, so later edits
				// to the destination's FdnInfo object do not touch the source's. When the source
				// has no FdnInfo, the destination keeps whatever FdnInfo it already had.
				if( pSrc.FdnInfo != null )
				{
					pDst.FdnInfo                                = new AbutmentTypeFdnInfo();
					pDst.FdnInfo.FtgRefID                       = pSrc.FdnInfo.FtgRefID;
					pDst.FdnInfo.WellFdtRefID                   = pSrc.FdnInfo.WellFdtRefID;
					pDst.FdnInfo.ElevTop                        = pSrc.FdnInfo.ElevTop;
					pDst.FdnInfo.RotationAngle                  = pSrc.FdnInfo.RotationAngle;
					pDst.FdnInfo.RotationAngleSpecified         = pSrc.FdnInfo.RotationAngleSpecified;
					pDst.FdnInfo.AttachmentPoint                = pSrc.FdnInfo.AttachmentPoint;
					pDst.FdnInfo.MatConcType                    = pSrc.FdnInfo.MatConcType;
					pDst.FdnInfo.MatConcTypeSpecified           = pSrc.FdnInfo.MatConcTypeSpecified;	
					pDst.FdnInfo.ComputeForcesAtBottom          = pSrc.FdnInfo.ComputeForcesAtBottom;
					pDst.FdnInfo.ComputeForcesAtBottomSpecified = pSrc.FdnInfo.ComputeForcesAtBottomSpecified;
					pDst.FdnInfo.MaxPileCapacityService         = pSrc.FdnInfo.MaxPileCapacityService;
					pDst.FdnInfo.MaxPileCapacityServiceSpecified = pSrc.FdnInfo.MaxPileCapacityServiceSpecified;
					pDst.FdnInfo.MaxPileCapacityFactored        = pSrc.FdnInfo.MaxPileCapacityFactored;	
					pDst.FdnInfo.MaxPileCapacityFactoredSpecified = pSrc.FdnInfo.MaxPileCapacityFactoredSpecified;	
					pDst.FdnInfo.MaxPileCapacityLateral         = pSrc.FdnInfo.MaxPileCapacityLateral;
					pDst.FdnInfo.MaxPileCapacityLateralSpecified = pSrc.FdnInfo.MaxPileCapacityLateralSpecified;	
					pDst.FdnInfo.MaxPileInFooting               = pSrc.FdnInfo.MaxPileInFooting;
					pDst.FdnInfo.MaxPileInFootingSpecified      = pSrc.FdnInfo.MaxPileInFootingSpecified;	
					pDst.FdnInfo.MaxPileScourLevel              = pSrc.FdnInfo.MaxPileScourLevel;
					pDst.FdnInfo.MaxPileScourLevelSpecified     = pSrc.FdnInfo.MaxPileScourLevelSpecified;
					pDst.FdnInfo.RebarPattern                   = pSrc.FdnInfo.RebarPattern;
					pDst.FdnInfo.RebarPatternSpecified          = pSrc.FdnInfo.RebarPatternSpecified;		
				}

				// Each value is copied together with its paired Specified flag. The flag marks
				// whether the value counts as present, so the destination reports the same fields
				// as set that the source does.
				pDst.Offset                    = pSrc.Offset;
				pDst.OffsetSpecified           = pSrc.OffsetSpecified;
				pDst.Specs                     = pSrc.Specs;
				pDst.SpecsSpecified            = pSrc.SpecsSpecified;
				pDst.StateSpecs                = pSrc.StateSpecs;
				pDst.StateSpecsSpecified       = pSrc.StateSpecsSpecified;
			
				// The new list is assigned to pDst before it is filled. A null source list leaves
				// the destination's list untouched, unlike POIList below, which is cleared.
				if( pSrc.ReinforcementItemList != null )
				{
					ReinforcementItemListType p  = new ReinforcementItemListType();

					pDst.ReinforcementItemList = p;
					ReinforcementItemListTypeCopy( p, pSrc.ReinforcementItemList );

				}
				pDst.AbutType                  = pSrc.AbutType;
				pDst.AbutTypeSpecified         = pSrc.AbutTypeSpecified;

				// POIList was already handled by ComponentTypeCopy in the base chain. Here the
				// rule is the same: a non-null list is deep-copied into a new instance, and a null
				// list sets the destination to null.
				if( pSrc.POIList != null )
				{
					CompPOIListType p = new CompPOIListType();
                    pDst.POIList = p;
					CompPOIListTypeCopy( p, pSrc.POIList );
				}
				else
				{
                    pDst.POIList    = null;
				}

				pDst.HFloadLevel               = pSrc.HFloadLevel;
				pDst.HFloadLevelSpecified      = pSrc.HFloadLevelSpecified;
				pDst.LFloadLevel               = pSrc.LFloadLevel;
				pDst.LFloadLevelSpecified      = pSrc.LFloadLevelSpecified;
				pDst.WsAsPerFDOT               = pSrc.WsAsPerFDOT;
				pDst.WsAsPerFDOTSpecified      = pSrc.WsAsPerFDOTSpecified;

			}
		}

		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region DiaphragmAbutTypeCopy
		public virtual void DiaphragmAbutTypeCopy( DiaphragmAbutType pDst, DiaphragmAbutType pSrc )
		{
			// DiaphragmAbutTypeCopy runs AbutmentTypeCopy first, so the whole abutment and
			// substructure chain is copied before the diaphragm's own dimensions are written.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				AbutmentTypeCopy(pDst, pSrc);

				// DiaphragmRefID has no Specified partner and is copied as a plain value.
				pDst.DiaphragmRefID            = pSrc.DiaphragmRefID;
				pDst.Depth                     = pSrc.Depth;
				pDst.DepthSpecified            = pSrc.DepthSpecified;
				pDst.Width                     = pSrc.Width;
				pDst.WidthSpecified            = pSrc.WidthSpecified;
				pDst.TopWidth                  = pSrc.TopWidth;
				pDst.TopWidthSpecified         = pSrc.TopWidthSpecified;
				pDst.ToeThickness              = pSrc.ToeThickness;
				pDst.ToeThicknessSpecified     = pSrc.ToeThicknessSpecified;
				pDst.HeelThickness             = pSrc.HeelThickness;
				pDst.HeelThicknessSpecified    = pSrc.HeelThicknessSpecified;
				pDst.BackwallDepth             = pSrc.BackwallDepth;
				pDst.BackwallDepthSpecified    = pSrc.BackwallDepthSpecified;
				pDst.BackwallWidth             = pSrc.BackwallWidth;
				pDst.BackwallWidthSpecified    = pSrc.BackwallWidthSpecified;
				pDst.BackwallSide              = pSrc.BackwallSide;
				pDst.BackwallSideSpecified     = pSrc.BackwallSideSpecified;
				pDst.BackwallOffset            = pSrc.BackwallOffset;
				pDst.BackwallOffsetSpecified   = pSrc.BackwallOffsetSpecified;
				pDst.Length                    = pSrc.Length;
				pDst.LengthSpecified           = pSrc.LengthSpecified;
			

				// The left and right top elevations each get their own new
				// ElevationSpecificationType, so the two never share an instance. A null source
				// elevation leaves the destination's value as it was.
				if( pSrc.ElevTopLeftCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopLeftCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopLeftCenter );
				}

				if( pSrc.ElevTopRiteCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopRiteCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopRiteCenter );
				}

				// Left and right wing walls are copied separately with WingWallItemTypeCopy. A
				// missing source side keeps the destination's existing wing wall.
				if( pSrc.LeftWingWallInfo != null )
				{
					WingWallItemType p = new WingWallItemType();
					pDst.LeftWingWallInfo = p;
					WingWallItemTypeCopy( p, pSrc.LeftWingWallInfo );
				}

				if( pSrc.RightWingWallInfo != null )
				{
					WingWallItemType p = new WingWallItemType();
					pDst.RightWingWallInfo = p;
					WingWallItemTypeCopy( p, pSrc.RightWingWallInfo );
				}
			}
		}

		#endregion
		//////////////////////////////////////////////////////////////////////////////
		#region BentTypeCopy
		public virtual void BentTypeCopy( BentType pDst, BentType pSrc )
		{
			// Bent copies share the same base chain as abutments, through SubstructureTypeCopy.
			// The drop-cap and integral bent copies call this method first.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				SubstructureTypeCopy(pDst, pSrc);

				// A null source column list clears the destination's list, so a bent with no
				// columns yields a copy with no columns.
				if( pSrc.ColumnItemList != null )
				{
					ColumnItemListType p         = new ColumnItemListType();
					pDst.ColumnItemList          = p;
					ColumnItemListTypeCopy( p, pSrc.ColumnItemList );
				}
				else
				{
					pDst.ColumnItemList          = null;
				}

				pDst.Specs                       = pSrc.Specs;
				pDst.SpecsSpecified              = pSrc.SpecsSpecified;
				pDst.StateSpecs                  = pSrc.StateSpecs;
				pDst.StateSpecsSpecified         = pSrc.StateSpecsSpecified;
				pDst.BentShapeType               = pSrc.BentShapeType;
				pDst.BentShapeTypeSpecified      = pSrc.BentShapeTypeSpecified;
				pDst.Offset                      = pSrc.Offset;
				pDst.OffsetSpecified             = pSrc.OffsetSpecified;
				pDst.HFloadLevel                 = pSrc.HFloadLevel;
				pDst.HFloadLevelSpecified        = pSrc.HFloadLevelSpecified;
				pDst.LFloadLevel                 = pSrc.LFloadLevel;
				pDst.LFloadLevelSpecified        = pSrc.LFloadLevelSpecified;
				pDst.WsAsPerFDOT                 = pSrc.WsAsPerFDOT;
				pDst.WsAsPerFDOTSpecified        = pSrc.WsAsPerFDOTSpecified;


				if( pSrc.POIList != null )
				{
					CompPOIListType p             = new CompPOIListType();
                    pDst.POIList = p;
					CompPOIListTypeCopy( p, pSrc.POIList );
				}
				else
				{
                    pDst.POIList = null;
				}


				// As in AbutmentTypeCopy, a null source reinforcement list leaves the
				// destination's list unchanged.
				if( pSrc.ReinforcementItemList != null )
				{
					ReinforcementItemListType p     = new ReinforcementItemListType();
					pDst.ReinforcementItemList      = p;
					ReinforcementItemListTypeCopy( p, pSrc.ReinforcementItemList );
				}


				// For struts, the value fields are copied but every Specified flag is set to true,
				// whatever the source says. For example, a source StartElev of 0 with
				// StartElevSpecified false becomes StartElev 0 with StartElevSpecified true. RefID
				// is copied as it stands.
				if( pSrc.Strut1Info != null )
				{
					pDst.Strut1Info            = new BentTypeStrut1Info();
					pDst.Strut1Info.RefID      = pSrc.Strut1Info.RefID;
					pDst.Strut1Info.StartElev  = pSrc.Strut1Info.StartElev;
					pDst.Strut1Info.StartElevSpecified = true;
					pDst.Strut1Info.EndElev    = pSrc.Strut1Info.EndElev;
					pDst.Strut1Info.EndElevSpecified = true;
					pDst.Strut1Info.Height     = pSrc.Strut1Info.Height;
					pDst.Strut1Info.HeightSpecified = true;
					pDst.Strut1Info.Depth      = pSrc.Strut1Info.Depth ;
					pDst.Strut1Info.DepthSpecified = true;
				}
			

				// Strut2Info follows the same rule as Strut1Info: a new instance, copied values,
				// and all four Specified flags set to true.
				if( pSrc.Strut2Info != null )
				{
					pDst.Strut2Info           = new BentTypeStrut2Info();
					pDst.Strut2Info.RefID     = pSrc.Strut2Info.RefID;
					pDst.Strut2Info.StartElev = pSrc.Strut2Info.StartElev;
					pDst.Strut2Info.StartElevSpecified = true;
					pDst.Strut2Info.EndElev   = pSrc.Strut2Info.EndElev;
					pDst.Strut2Info.EndElevSpecified = true;
					pDst.Strut2Info.Height    = pSrc.Strut2Info.Height;
					pDst.Strut2Info.HeightSpecified = true;
					pDst.Strut2Info.Depth     = pSrc.Strut2Info.Depth ;
					pDst.Strut2Info.DepthSpecified = true;
				}
			
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region DropCapBentTypeCopy
		public virtual void DropCapBentTypeCopy( DropCapBentType pDst, DropCapBentType pSrc )
		{
			// DropCapBentTypeCopy builds on BentTypeCopy. The wall and pile drop-cap variants
			// below build on this method in turn.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BentTypeCopy(pDst, pSrc);

				pDst.IsLinearStepped           = pSrc.IsLinearStepped;
				pDst.IsLinearSteppedSpecified  = pSrc.IsLinearSteppedSpecified;
				pDst.IsStrightCapBottom        = pSrc.IsStrightCapBottom;
				pDst.IsStrightCapBottomSpecified = pSrc.IsStrightCapBottomSpecified;
				pDst.SoffitToBrg               = pSrc.SoffitToBrg;
				pDst.SoffitToBrgSpecified      = pSrc.SoffitToBrgSpecified;
				pDst.BrgToCap                  = pSrc.BrgToCap;
				pDst.BrgToCapSpecified         = pSrc.BrgToCapSpecified;
				pDst.MinDepth                  = pSrc.MinDepth;
				pDst.MinDepthSpecified         = pSrc.MinDepthSpecified;
				pDst.DepthEnd1                 = pSrc.DepthEnd1;
				pDst.DepthEnd1Specified        = pSrc.DepthEnd1Specified;
				pDst.DepthEnd2                 = pSrc.DepthEnd2;
				pDst.DepthEnd2Specified        = pSrc.DepthEnd2Specified;
				pDst.Width                     = pSrc.Width;
				pDst.WidthSpecified            = pSrc.WidthSpecified;
				pDst.Length                    = pSrc.Length;
				pDst.LengthSpecified           = pSrc.LengthSpecified;
				pDst.LeftOvrHang               = pSrc.LeftOvrHang;
				pDst.LeftOvrHangSpecified      = pSrc.LeftOvrHangSpecified;
				// CapRefID is copied without a Specified flag.
				pDst.CapRefID                  = pSrc.CapRefID;


				// The cap-top elevations use the same rule as in the diaphragm abutment: a fresh
				// instance for each non-null side, and the destination is left as it was for a
				// null side.
				if( pSrc.ElevTopLeftCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopLeftCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopLeftCenter );
				}

				if( pSrc.ElevTopRiteCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopRiteCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopRiteCenter );
				}

				// The ledge, cap-parameter and edge-treatment values are copied with their flags,
				// so these fields count as present in the destination exactly when they do in the
				// source.
				pDst.KapHeightDLedge           = pSrc.KapHeightDLedge;
				pDst.KapHeightDLedgeSpecified  = pSrc.KapHeightDLedgeSpecified;
				pDst.KapWidthBLedge            = pSrc.KapWidthBLedge;
				pDst.KapWidthBLedgeSpecified   = pSrc.KapWidthBLedgeSpecified;
				pDst.CapParam                  = pSrc.CapParam;
				pDst.CapParamSpecified         = pSrc.CapParamSpecified;
				pDst.TopOffset                 = pSrc.TopOffset;
				pDst.TopOffsetSpecified        = pSrc.TopOffsetSpecified;
				pDst.FilletRadius              = pSrc.FilletRadius;
				pDst.FilletRadiusSpecified     = pSrc.FilletRadiusSpecified;
				pDst.ChamferX                  = pSrc.ChamferX;
				pDst.ChamferXSpecified         = pSrc.ChamferXSpecified;
				pDst.ChamferZ                  = pSrc.ChamferZ;
				pDst.ChamferZSpecified         = pSrc.ChamferZSpecified;
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region IntegralBentTypeCopy
		public virtual void IntegralBentTypeCopy( IntegralBentType pDst, IntegralBentType pSrc )
		{
			// IntegralBentTypeCopy also starts from BentTypeCopy, so columns, struts, POIs and
			// reinforcement come across before the integral-bent geometry.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BentTypeCopy(pDst, pSrc);
			
				// IntegralBent_Var_D and NumGirders below are copied without Specified flags.
				pDst.IntegralBent_Var_D        = pSrc.IntegralBent_Var_D;
				pDst.MinDepth                  = pSrc.MinDepth;
				pDst.MinDepthSpecified         = pSrc.MinDepthSpecified;
				pDst.Depth2                    = pSrc.Depth2;
				pDst.Depth2Specified           = pSrc.Depth2Specified;
				pDst.Depth3                    = pSrc.Depth3;
				pDst.Depth3Specified           = pSrc.Depth3Specified;
				pDst.Width                     = pSrc.Width;
				pDst.WidthSpecified            = pSrc.WidthSpecified;
				pDst.Length                    = pSrc.Length;
				pDst.LengthSpecified           = pSrc.LengthSpecified;
				pDst.Length2                   = pSrc.Length2;
				pDst.Length2Specified          = pSrc.Length2Specified;
				pDst.Length3                   = pSrc.Length3;
				pDst.Length3Specified          = pSrc.Length3Specified;
				pDst.Length4                   = pSrc.Length4;
				pDst.Length4Specified          = pSrc.Length4Specified;
				pDst.NumGirders                = pSrc.NumGirders;
				pDst.LeftOvrHang               = pSrc.LeftOvrHang;
				pDst.LeftOvrHangSpecified      = pSrc.LeftOvrHangSpecified;

				// The elevation handling matches the drop-cap bent: a non-null source side is
				// deep-copied, and a null side keeps the destination's current value.
				if( pSrc.ElevTopLeftCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopLeftCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopLeftCenter );
				}

				if( pSrc.ElevTopRiteCenter != null )
				{
					ElevationSpecificationType p = new ElevationSpecificationType();
					pDst.ElevTopRiteCenter = p;
					ElevationSpecificationTypeCopy( p, pSrc.ElevTopRiteCenter );
				}



				// The Y4, Y5, Z4 and Z5 values are copied each with its own flag.
				pDst.Y4                        = pSrc.Y4;
				pDst.Y4Specified               = pSrc.Y4Specified;
				pDst.Y5                        = pSrc.Y5;
				pDst.Y5Specified               = pSrc.Y5Specified;
				pDst.Z4                        = pSrc.Z4;
				pDst.Z4Specified               = pSrc.Z4Specified;
				pDst.Z5                        = pSrc.Z5;
				pDst.Z5Specified               = pSrc.Z5Specified;
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region DropCapBentWallTypeCopy
		public virtual void DropCapBentWallTypeCopy( DropCapBentWallType pDst, DropCapBentWallType pSrc )
		{
			// The whole drop-cap bent, and through it the bent and substructure chain, is copied
			// before the rounded-edge settings.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				DropCapBentTypeCopy(pDst, pSrc);
				pDst.UseRoundedEdge            = pSrc.UseRoundedEdge;
				pDst.UseRoundedEdgeSpecified   = pSrc.UseRoundedEdgeSpecified;
				pDst.RoundedRadius             = pSrc.RoundedRadius;
				pDst.RoundedRadiusSpecified    = pSrc.RoundedRadiusSpecified;
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region DropCapBentPileTypeCopy
		public virtual void DropCapBentPileTypeCopy( DropCapBentPileType pDst, DropCapBentPileType pSrc )
		{
			// DropCapBentPileTypeCopy adds only the pile list to the drop-cap bent copy.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				DropCapBentTypeCopy(pDst, pSrc);

				// A null source pile list clears the destination's list. A non-null list is
				// deep-copied into a new PileItemListType.
				if( pSrc.PileItemList != null )
				{
					PileItemListType p           = new PileItemListType();
					pDst.PileItemList            = p;
					PileItemListTypeCopy( p, pSrc.PileItemList );
				}
				else
				{
					pDst.PileItemList            = null;
				}
			}
		}
		#endregion


		////////////////////////////////////////////////////////////////////////////////
		#region ColumnItemListTypeCopy
		public virtual void ColumnItemListTypeCopy( ColumnItemListType pDst, ColumnItemListType pSrc )
		{
			// Copies the list's base fields, then rebuilds the column array element by element,
			// without reusing the source array.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BaseTypeCopy(pDst, pSrc);


				// A null source array sets the destination's array to null.
				if( pSrc.ColumnItem != null )
				{
					int  lCount = pSrc.ColumnItem.Length;

					// An empty source array (length 0) leaves the destination's array untouched,
					// so any columns it held before remain.
					if( lCount > 0 )
					{
						pDst.ColumnItem = new ColumnItemType[lCount];
					
						for( int i = 0; i < lCount; i++ )
						{
							// Null slots stay null in the new array, so positions are kept. For
							// example, a source of [A, null, B] gives a destination of length 3
							// holding [copy of A, null, copy of B].
							if( pSrc.ColumnItem[i] != null )
							{
								pDst.ColumnItem[i] = new ColumnItemType();
								ColumnItemCopy( pDst.ColumnItem[i], pSrc.ColumnItem[i] );
							}
						}
					}
				}
				else
				{
					pDst.ColumnItem = null;
				}
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region ColumnItemCopy
		public virtual void ColumnItemCopy( ColumnItemType pDst, ColumnItemType pSrc )
		{
			// Copies the referenced-item part through RefCompItemTypeCopy, then the column's own
			// length, fixities, section sizes, foundation data and material settings.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				RefCompItemTypeCopy(pDst, pSrc);
				pDst.Length                    = pSrc.Length;
				pDst.LengthSpecified           = pSrc.LengthSpecified;
	
				// The top and bottom fixities are deep-copied into new ConnectionType objects. A
				// null source fixity keeps the destination's existing one.
				if( pSrc.TopFixity != null )
				{
					ConnectionType p = new ConnectionType();
					pDst.TopFixity = p;
					ConnectionTypeCopy( p, pSrc.TopFixity );
				}

				if( pSrc.BotFixity != null )
				{
					ConnectionType p = new ConnectionType();
					pDst.BotFixity = p;
					ConnectionTypeCopy( p, pSrc.BotFixity );
				}
				pDst.Hdim                      = pSrc.Hdim;
				pDst.HdimSpecified             = pSrc.HdimSpecified;
				pDst.Vdim                      = pSrc.Vdim;
				pDst.VdimSpecified             = pSrc.VdimSpecified;
				pDst.ChamferX                  = pSrc.ChamferX;
				pDst.ChamferXSpecified         = pSrc.ChamferXSpecified;
				pDst.ChamferY                  = pSrc.ChamferY;
				pDst.ChamferYSpecified         = pSrc.ChamferYSpecified;
				pDst.MatRefID                  = pSrc.MatRefID;

                // Position is copied without a Specified flag.
                pDst.Position    = pSrc.Position;
				// The column foundation block is rebuilt like the abutment's. It also carries
				// ShaftRefID and CombineWithNext, which the abutment version does not have. A null
				// source FdnInfo leaves the destination's FdnInfo unchanged.
				if( pSrc.FdnInfo != null )
				{
					pDst.FdnInfo                                  = new ColumnItemTypeFdnInfo();
					pDst.FdnInfo.FtgRefID                         = pSrc.FdnInfo.FtgRefID;
					pDst.FdnInfo.ShaftRefID                       = pSrc.FdnInfo.ShaftRefID;
					pDst.FdnInfo.WellFdtRefID                     = pSrc.FdnInfo.WellFdtRefID;
					pDst.FdnInfo.ElevTop                          = pSrc.FdnInfo.ElevTop;
					pDst.FdnInfo.RotationAngle                    = pSrc.FdnInfo.RotationAngle;
					pDst.FdnInfo.RotationAngleSpecified           = pSrc.FdnInfo.RotationAngleSpecified;
					pDst.FdnInfo.AttachmentPoint                  = pSrc.FdnInfo.AttachmentPoint;
					pDst.FdnInfo.CombineWithNext                  = pSrc.FdnInfo.CombineWithNext;
					pDst.FdnInfo.CombineWithNextSpecified         = pSrc.FdnInfo.CombineWithNextSpecified;
					pDst.FdnInfo.MatConcType                      = pSrc.FdnInfo.MatConcType;
					pDst.FdnInfo.MatConcTypeSpecified             = pSrc.FdnInfo.MatConcTypeSpecified;	
					pDst.FdnInfo.ComputeForcesAtBottom            = pSrc.FdnInfo.ComputeForcesAtBottom;
					pDst.FdnInfo.ComputeForcesAtBottomSpecified   = pSrc.FdnInfo.ComputeForcesAtBottomSpecified;
					pDst.FdnInfo.MaxPileCapacityService           = pSrc.FdnInfo.MaxPileCapacityService;
					pDst.FdnInfo.MaxPileCapacityServiceSpecified  = pSrc.FdnInfo.MaxPileCapacityServiceSpecified;
					pDst.FdnInfo.MaxPileCapacityFactored          = pSrc.FdnInfo.MaxPileCapacityFactored;	
					pDst.FdnInfo.MaxPileCapacityFactoredSpecified = pSrc.FdnInfo.MaxPileCapacityFactoredSpecified;	
					pDst.FdnInfo.MaxPileCapacityLateral           = pSrc.FdnInfo.MaxPileCapacityLateral;
					pDst.FdnInfo.MaxPileCapacityLateralSpecified  = pSrc.FdnInfo.MaxPileCapacityLateralSpecified;	
					pDst.FdnInfo.MaxPileInFooting                 = pSrc.FdnInfo.MaxPileInFooting;
					pDst.FdnInfo.MaxPileInFootingSpecified        = pSrc.FdnInfo.MaxPileInFootingSpecified;	
					pDst.FdnInfo.MaxPileScourLevel                = pSrc.FdnInfo.MaxPileScourLevel;
					pDst.FdnInfo.MaxPileScourLevelSpecified       = pSrc.FdnInfo.MaxPileScourLevelSpecified;
					pDst.FdnInfo.RebarPattern                     = pSrc.FdnInfo.RebarPattern;
					pDst.FdnInfo.RebarPatternSpecified            = pSrc.FdnInfo.RebarPatternSpecified;		

				}
				pDst.FactMI                                       = pSrc.FactMI;
				pDst.FactMISpecified                              = pSrc.FactMISpecified;
				pDst.MatConcType                                  = pSrc.MatConcType;
				pDst.MatConcTypeSpecified                         = pSrc.MatConcTypeSpecified;
				pDst.HammerHeadWithVoid                           = pSrc.HammerHeadWithVoid;
				pDst.HammerHeadWithVoidSpecified                  = pSrc.HammerHeadWithVoidSpecified;
				pDst.RebarPattern                                 = pSrc.RebarPattern;
				pDst.RebarPatternSpecified                        = pSrc.RebarPatternSpecified;
				pDst.RebarOrientation                             = pSrc.RebarOrientation;
				pDst.RebarOrientationSpecified                    = pSrc.RebarOrientationSpecified;
			}
		}
		#endregion
		////////////////////////////////////////////////////////////////////////////////
		#region SubstructureTypeCopy
		public virtual void SubstructureTypeCopy( SubstructureType pDst, SubstructureType pSrc )
		{
			// Adds only Units on top of the connection-level copy. Abutment and bent copies reach
			// the component fields through this method.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				// SSConnectionTypeCopy handles bearing, station and location before Units is set.
				SSConnectionTypeCopy(pDst, pSrc);
				pDst.Units                     = pSrc.Units;
			}
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////////////
		#region SSConnectionTypeCopy
		public virtual void SSConnectionTypeCopy( SSConnectionType pDst, SSConnectionType pSrc )
		{
			// Copies the component base, then the placement data. Bearing, station and XYZ
			// location are each deep-copied into a new instance when present.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				ComponentTypeCopy(pDst, pSrc);

				// A null Bearing, Station or XYZLocation in the source leaves the destination's
				// value as it was. None of the three is cleared here.
				if( pSrc.Bearing != null )
				{
					AngleType p = new AngleType();
					pDst.Bearing   = p;
					AngleTypeCopy( p, pSrc.Bearing );
				}

				if( pSrc.Station != null )
				{
					StationType p = new StationType();
					pDst.Station   = p;
					StationTypeCopy( p, pSrc.Station );
				}

		
				if( pSrc.XYZLocation != null )
				{
					CoordType p = new CoordType();
					pDst.XYZLocation = p;
					CoordTypeCopy( p, pSrc.XYZLocation );
				}

			}
		}
		#endregion

		/////////////////////////////////////////////////////////////////////////////
		#region ComponentTypeCopy
		public virtual void ComponentTypeCopy( ComponentType pDst, ComponentType pSrc )
		{
			// Lowest level of the substructure chain shown here. It copies the base fields through
			// BaseTypeCopy, then the intervals and the POI list.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BaseTypeCopy(pDst, pSrc);

				// IntervalIn and IntervalOut are assigned directly, with no flags.
				pDst.IntervalIn                = pSrc.IntervalIn;
				pDst.IntervalOut               = pSrc.IntervalOut;

				// A null source POI list sets the destination to null. A non-null list is
				// deep-copied into a new CompPOIListType.
				if( pSrc.POIList != null )
				{
					CompPOIListType p             = new CompPOIListType();
					pDst.POIList   = p;
					CompPOIListTypeCopy( p, pSrc.POIList );
				}
				else
				{
					pDst.POIList                 = null;
				}
			}
		}

		#endregion

		///////////////////////////////////////////////////////////////////////////////
		#region CompWithDimTypeCopy
		public virtual void CompWithDimTypeCopy( CompWithDimType pDst, CompWithDimType pSrc )
		{
			// Copies the component base through ComponentTypeCopy, then the end fixities, cross
			// sections and reinforcement.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				ComponentTypeCopy(pDst, pSrc);

				// Begin and end fixities are each deep-copied into a new ConnectionType. A null
				// source fixity keeps the destination's existing value.
				if( pSrc.BegFixity != null )
				{
					ConnectionType p = new ConnectionType();
					pDst.BegFixity  = p;
					ConnectionTypeCopy( p, pSrc.BegFixity );
				}

				if( pSrc.EndFixity != null )
				{
					ConnectionType p = new ConnectionType();
					pDst.EndFixity = p;
					ConnectionTypeCopy( p, pSrc.EndFixity );
				}


				// A null cross-section or reinforcement list in the source leaves the
				// destination's list unchanged.
				if( pSrc.XSectionList != null )
				{
					XSectionListType p           = new XSectionListType();
					pDst.XSectionList            = p;
					XSectionListTypeCopy( p, pSrc.XSectionList );
				}

				if( pSrc.ReinforcementItemList != null )
				{
					ReinforcementItemListType p     = new ReinforcementItemListType();
					pDst.ReinforcementItemList      = p;
					ReinforcementItemListTypeCopy( p, pSrc.ReinforcementItemList );
				}
			}
		}
		#endregion

		//////////////////////////////////////////////////////////////////////////////
		#region SuperstructureListTypeCopy
		public virtual void SuperstructureListTypeCopy( SuperstructureListType pDst, SuperstructureListType pSrc )
		{
			// Copies the base fields and AlignLineID, then rebuilds the superstructure item array.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BaseTypeCopy(pDst, pSrc);
				pDst.AlignLineID               = pSrc.AlignLineID;


				// Unlike the column list copy, a null source array is not cleared here: the
				// destination keeps its array. An empty source array also leaves it unchanged.
				if( pSrc.SuperstructureItem != null )
				{

	
					int  lCount = pSrc.SuperstructureItem.Length;

					if( lCount > 0 )
					{
						pDst.SuperstructureItem = new SuperstructureItemType[lCount];
					
						for( int i = 0; i < lCount; i++ )
						{
							// Null entries stay null in the new array, so indices line up with the
							// source. Each non-null item gets a fresh SuperstructureItemType.
							if( pSrc.SuperstructureItem[i] != null )
							{
								pDst.SuperstructureItem[i] = new SuperstructureItemType();
								SuperstructureItemTypeCopy( pDst.SuperstructureItem[i], pSrc.SuperstructureItem[i] );
							}
						}
					}
				}
			}
		}
		#endregion

		////////////////////////////////////////////////////////////////////////////////
		#region SuperstructureItemTypeCopy
		public virtual void SuperstructureItemTypeCopy( SuperstructureItemType pDst, SuperstructureItemType pSrc )
		{
			// Copies the base fields and SuperstructureRefID, then the begin and end stations.
			if( pDst != null && pSrc != null && pDst != pSrc )
			{
				BaseTypeCopy(pDst, pSrc);
				pDst.SuperstructureRefID       = pSrc.SuperstructureRefID;

				// BegSta and EndSta are each deep-copied into a new StationType when present. A
				// null source station keeps the destination's current station.
				if( pSrc.BegSta != null )
				{
					StationType p = new StationType();
					pDst.BegSta                    = p;
					StationTypeCopy( p, pSrc.BegSta );
				}

				if( pSrc.EndSta != null )
				{
					StationType p = new StationType();
					pDst.EndSta                    = p;
					StationTypeCopy( p, pSrc.EndSta );
				}

			}
		}
		#endregion


	}
}
