/*
 * Routes per-brace and per-connector property reads and writes for a gusset joint to the brace,
 * gusset plate and connector objects held in m_braces and m_connectors. Each access checks for
 * null first, so a missing object gives a default (0, null, AISC, Plate) or the write is skipped.
 * Virtual hooks return neutral defaults (no beam, no support, zero limits, not K-side) for derived
 * joints to override. A list of connectors with different geometry is collected once and turned
 * into DXF names. Connector positions map to rotation angles and location codes. SetConnectorType
 * checks that the position is valid, builds the beam and support plates, stores a new connector
 * entry, then refreshes its data.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Bentley.SXPlatform.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;



namespace ConnectionDesignFramework.Joint
{
	public abstract partial class GussetJoint : JointDxf
	{
        #region Directly Bolted
        /// <summary>
        /// Governs beam tee connection type in directly bolted connector.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Tee connection type.</returns>
        private TeeConnectionDesignType GetDirectlyBoltedTeePlateBehavior( BracePosition Index)
        {
            // BoltedRoundPlateConnector is called twice, once to test for null and once to read.
            // When the brace has no such connector, AISC is returned as the default behavior.
            if ( BoltedRoundPlateConnector(Index) != null)
                return BoltedRoundPlateConnector(Index).TeeConnectionBehavior;
            else
                return TeeConnectionDesignType.AISC;
        }

        /// <summary>
        /// Governs beam tee connection type in directly bolted connector.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="value">Tee connection type.</param>
        private void SetDirectlyBoltedTeePlateBehavior( BracePosition Index, TeeConnectionDesignType value)
        {
            // When no bolted round plate connector exists for the brace, the value is dropped
            // silently and the caller gets no sign of it.
            if ( BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).TeeConnectionBehavior = value;
        }
        /// <summary>
		/// Gets weld size of the directly bolted connector.
		/// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Weld size dimension.</returns>
        private int GetDirectlyBoltedEndWeldD( BracePosition Index)
        {
            // The stored WeldSize is turned into an integer dimension by
            // WeldTools.WeldSizeToWeldD. The setter below uses the inverse WeldDToWeldSize, so a
            // get/set round trip passes through both conversions.
            if ( BoltedRoundPlateConnector(Index) != null)
                return WeldTools.WeldSizeToWeldD( BoltedRoundPlateConnector(Index).WeldSize);
            
	        // A missing connector reads as 0, which callers cannot tell apart from a real zero
	        // weld dimension.
	        return 0;
        }
        /// <summary>
        /// Sets weld size of the directly bolted connector.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Weld size dimension.</param>
        private void SetDirectlyBoltedEndWeldD( BracePosition Index, int Value)
        {
            // The integer dimension is converted back to a weld size before it is stored on the
            // connector. Nothing is stored when the brace has no connector.
            if ( BoltedRoundPlateConnector(Index) != null)
		        BoltedRoundPlateConnector(Index).WeldSize = WeldTools.WeldDToWeldSize( Value);
        }
        /// <summary>
        /// Gets EndPlateThickness dimension.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Thickness dimension.</returns>
        private double GetDirectlyBoltedEndPlateThickness( BracePosition Index)
        {
            // Returns 0 thickness when the brace has no bolted round plate connector.
            if ( BoltedRoundPlateConnector(Index) != null)
                return ( BoltedRoundPlateConnector(Index).EndPlateThickness);
            else
                return 0;
        }	
        /// <summary>
        /// Set EndPlateThickness dimension.
        /// </summary>
        private void SetDirectlyBoltedEndPlateThickness( BracePosition Index, double value)
        {
            // The thickness is written only when the connector exists. Otherwise the call has no
            // effect.
            if ( BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).EndPlateThickness = value;
        }

        /// <summary>
        /// Gets end plate component type.
        /// </summary>
        /// <param name="Index">Brace index</param>
        private PlateComponentType GetBraceDirectlyBoltedEndPlateComponentType(BracePosition Index)
        {
            // Falls back to PlateComponentType.Plate when there is no connector, so callers always
            // receive a valid enum value.
            if ( BoltedRoundPlateConnector(Index) != null)
                return ( BoltedRoundPlateConnector(Index).EndPlateComponentType);
            else
                return PlateComponentType.Plate;
        }	
        /// <summary>
        /// Sets end plate component type.
        /// </summary>
        /// <param name="Index">Brace index</param>
        private void SetBraceDirectlyBoltedEndPlateComponentType(BracePosition Index, PlateComponentType value)
        {
            if ( BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).EndPlateComponentType = value;
        }

        /// <summary>
        /// Gets end plate material.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Material type.</returns>
        private Material GetDirectlyBoltedEndPlateMaterial( BracePosition Index)
        {
            // Reads the material straight from the connector for this brace.
            if ( BoltedRoundPlateConnector(Index) != null)
                return ( BoltedRoundPlateConnector(Index).EndPlateMaterial);
            // Null signals that the brace has no connector, so callers must handle a null
            // material.
            return null;
        }

        /// <summary>
        /// Sets end plate material.
        /// </summary>
        private void SetDirectlyBoltedEndPlateMaterial( BracePosition Index, Material value)
        {
            if ( BoltedRoundPlateConnector(Index) != null)
		        BoltedRoundPlateConnector(Index).EndPlateMaterial = value;
        }

        /// <summary>
        /// Gets end tee connector material.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Material type.</returns>
        private Material GetDirectlyBoltedEndTeeConnectorMaterial( BracePosition Index)
        {
            // Same lookup pattern as the end plate material, but reads the tee connector's own
            // material property.
            if ( BoltedRoundPlateConnector(Index) != null)
		        return ( BoltedRoundPlateConnector(Index).EndTeeConnectorMaterial);
	        // Null is returned when no connector exists for this brace.
	        return null;
        }
        /// <summary>
        /// Sets end tee connector material.
        /// </summary>
        private void SetDirectlyBoltedEndTeeConnectorMaterial( BracePosition Index, Material value)
        {
            // Tee material is kept separately from the end plate material, so setting one leaves
            // the other unchanged.
            if ( BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).EndTeeConnectorMaterial = value;
        }

        /// <summary>
        /// Sets brace setback of the connected member.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="value">Setback.</param>
        private void SetDirectlyBoltedEndPlateBraceSetback( BracePosition Index, double value)
        {
            // The setback is stored on the connector's ConnectedMemberSetback property. The paired
            // getter reads that same property back.
            if ( BoltedRoundPlateConnector(Index) != null)
		        BoltedRoundPlateConnector(Index).ConnectedMemberSetback = value;
        }

        /// <summary>
        /// Sets slotted plate weld length.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="value">Weld length.</param>
        private void SetDirectlyBoltedEndPlateSlottedWeldLength( BracePosition Index, double value)
        {
            // Writes SlottedPlateWeldLength only when a connector exists for this brace.
            if ( BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).SlottedPlateWeldLength = value;
        }

        /// <summary>
        /// Gets brace setback of the connected member.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>Setback.</returns>
        private double GetDirectlyBoltedEndPlateBraceSetback( BracePosition Index)
        {
            // Returns 0 when no connector is present, matching the default used by the other
            // numeric getters here.
            if ( BoltedRoundPlateConnector(Index) != null)
                return ( BoltedRoundPlateConnector(Index).ConnectedMemberSetback);
            else
                return 0;
        }

        /// <summary>
        /// Reads the slotted plate weld length stored by
        /// SetDirectlyBoltedEndPlateSlottedWeldLength. Returns 0 when the brace has no bolted round
        /// plate connector.
        /// </summary>
        private double GetDirectlyBoltedEndPlateSlottedWeldLength( BracePosition Index)
        {
            if ( BoltedRoundPlateConnector(Index) != null)
                return ( BoltedRoundPlateConnector(Index).SlottedPlateWeldLength);
            else
                return 0;
        }
        #endregion Directly Bolted

        #region Braces

        /// <summary>
		/// Index a brace by position.
		/// </summary>
		/// <param name="Index">Position.</param>
        protected TBraceDXF DifferentBrace( int Index)
        {
            // m_differentConnectorList is created only by CollectDifferentConnectors, so that
            // method must run before this indexer is used.
            return m_differentConnectorList.Brace(Index);
        }
        /// <summary>
		/// Index a connector by position.
		/// </summary>
		/// <param name="Index">Position.</param>
        protected TConnectorDXF DifferentConnector(int Index)
        {
            // Uses the same positional index as DifferentBrace, so both calls with one index
            // describe the same list entry.
            return m_differentConnectorList.Connector(Index);
        }

        /// <summary>
		/// Count of connectors with different geometry.
		/// </summary>
        protected int DifferentConnectorCount()
        {
            // The count is taken from the list built once by CollectDifferentConnectors, so it has
            // the same precondition as the indexers above.
            int Count = m_differentConnectorList.Count;
            return Count;
        }

        /// <summary>
		/// Draws the origin and the braces.
		/// </summary>
		/// <param name="d3d">Dc 2d/3d.</param>
		/// <param name="MembersVisible">Members are visible.</param>
        protected virtual void DrawGussetJoint( Id3d d3d, bool MembersVisible)
        {
            // Draw the origin
            d3d.DrawOrigin();
            // Walks every BracePosition value in enum order and draws only the positions that hold
            // a brace object.
            foreach ( BracePosition i in Enum.GetValues(typeof(BracePosition)) )
            {
                if ( m_braces[i] != null)
                {
                    // Each brace draws itself into the shared device, and the visibility flag is
                    // passed through unchanged.
                    m_braces[i].Draw( d3d, MembersVisible);
                }
            }
        }
        #endregion

        #region GetMemberOverrides

        /// <summary>
        /// The base joint has no beams. Callers in this file treat null as no beam at that position
        /// and skip or reject work because of it.
        /// </summary>
        protected virtual TBeam GetBeam( BeamPosition Index)
        {
            return null;
        }

        /// <summary>
        /// Base default is null. SetConnectorWeldedToSupport reads Section and Material from this
        /// result for column positions, so joints with column connectors need an override that
        /// returns a support.
        /// </summary>
        protected virtual TSupport GetSupport()
        {
            return null;
        }

        /// <summary>
		/// Gets beam limit.
		/// </summary>
		/// <param name="Index">Brace index.</param>
        protected virtual double GetBeamLimit( BracePosition Index)
        {
            // Zero limit by default. Derived joints supply real values.
            return 0;
        }
       
        /// <summary>
        /// No vertical offset between beams unless a derived joint overrides this.
        /// </summary>
        protected virtual double GetBeamVerticalDifference(BeamPosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Takes a nullable index so a BracePosition? result, such as from GetBraceIndex, can be
        /// passed in directly. A null index yields null instead of indexing m_braces.
        /// </summary>
        protected TBraceDXF GetBrace( BracePosition? Index)
        {
            if (!Index.HasValue)
                return null;
            return m_braces[Index.Value];
        }
        #endregion

        #region GetGussetDimensionsOverrides
        /// <summary>
        /// Zero column limit by default.
        /// </summary>
        protected virtual double GetColumnLimit()
        {
            return 0;
        }

        /// <summary>
        /// Zero free-edge distance by default.
        /// </summary>
        protected virtual double GetCenteredFreeEdgeDistance( BracePosition Index)
        {
            return 0;
        }
        #region Lap
        /// <summary>
        /// No beam side is K-side by default. SetConnectorType uses this to reject lower column
        /// connectors on a K-side.
        /// </summary>
        protected virtual bool IsKSide( BeamPosition Position)
        {
            return false;
        }
       #endregion
        #endregion

        #region Gusset
        /// <summary>
        /// Sets the gusset plate's horizontal length LH. The cast to BracePosition? only selects
        /// GetBrace's nullable parameter, and GetBrace is evaluated twice.
        /// </summary>
        private void SetBraceGussetPlateHorLength( BracePosition Index, double Value)
        {
            if ( GetBrace(Index) != null)
                GetBrace((BracePosition?)Index).GussetPlate.LH = Value;
        }

        /// <summary>
		/// Brace gusset material.
		/// </summary>
		/// <param name="Index">Brace Index.</param>
		/// <param name="Value">Material.</param>
        protected virtual void SetBraceGussetPlateMaterial( BracePosition Index, Material Value)
        {
            // The gusset material is written only when the brace exists. Beam-side connectors
            // later copy this material in SetConnectorWeldedToBeam.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition? ) Index).GussetPlate.Material = Value;
        }

        /// <summary>
		/// Brace gusset thickness.
		/// </summary>
		/// <param name="Index">Brace Index.</param>
		/// <param name="Value">Thickness.</param>
        protected virtual void SetBraceGussetPlatet( BracePosition Index, double Value)
        {
            // The thickness tp set here is also what SetConnectorWeldedToBeam copies onto a brace
            // connector's beam plate.
            if ( GetBrace(Index) != null)
                GetBrace((BracePosition?)Index).GussetPlate.tp = Value;
        }

        /// <summary>
		/// Brace gusset setback.
		/// </summary>
		/// <param name="Index">Brace Index.</param>
		/// <param name="Value">Setback.</param>
        protected void SetGussetPlateSetBackToBeam( BracePosition Index, double Value)
        {
            // Sets the gusset plate's SetBackBeam when the brace exists, otherwise does nothing.
            if ( GetBrace( Index) != null)
                GetBrace( (BracePosition?)Index).GussetPlate.SetBackBeam = Value;
        }
        #endregion

        #region Reinforcement
        /// <summary>
        /// Only the brace's IsReinforced flag changes. The reinforcement sizes are set by the
        /// methods below.
        /// </summary>
        protected void SetBraceWithReinforcementArea( BracePosition Index, bool Value)
        {
            if ( GetBrace( Index) != null)
                GetBrace( (BracePosition?)Index).IsReinforced = Value;
        }

        /// <summary>
        /// Set Brace Reinforcement
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Thickness.</param>                         
        protected void SetBraceReinforcementThickness( BracePosition Index, double Value)
        {
            // Writes the reinforcement thickness to the brace if it exists.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition?)Index).ReinforcementThickness = Value;
        }

        /// <summary>
        /// Set Brace Reinforcement
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Height.</param>
        protected void SetBraceReinforcementHeight(BracePosition Index, double Value)
        {
            // The height argument is stored in the brace's ReinforcementWidth property.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition?)Index).ReinforcementWidth = Value;
        }

        /// <summary>
        /// Set Brace Reinforcement
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Length.</param>
        protected void SetBraceReinforcementLength( BracePosition Index, double Value)
        {
            // Writes the reinforcement length to the brace if it exists.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition?)Index).ReinforcementLength = Value;
        }

        /// <summary>
        /// Set Brace Reinforcement
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Weld.</param>
        protected void SetBraceReinforcementWeld( BracePosition Index, Weld Value)
        {
            // Assigns the weld object as given to the brace.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition?)Index).ReinforcementWeld = Value;
        }

        /// <summary>
        /// Set Brace Reinforcement
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Weld size dimension.</param>
        protected void SetBraceReinforcementWeldD( BracePosition Index, int  Value)
        {
            // The integer dimension goes through WeldTools.WeldDToWeldSize before it is stored, as
            // the directly bolted weld setter does.
            if ( GetBrace( Index) != null)
                GetBrace((BracePosition?)Index).ReinforcementWeldSize = WeldTools.WeldDToWeldSize(Value);
        }
        #endregion

        /// <summary>
		/// Sets if brace exists.
		/// </summary>
		/// <param name="Index">Brace index.</param>
		/// <param name="Value">Binary value.</param>
		protected void SetHasBrace( BracePosition Index, bool Value)
        {
            // Only the m_hasBraces flag is recorded. No brace object in m_braces is created or
            // removed here.
            m_hasBraces[ Index] = Value;
        }

        /// <summary>
        /// Pushes joint-level settings into every present brace, then recomputes its geometry.
        /// </summary>
        protected virtual void UpdateBracesData()
        {
            foreach ( BracePosition Index in Enum.GetValues(typeof(BracePosition)) )
            {
                if ( m_braces[ Index] != null)
                {
                    // The manual geometry flag, special geometry flag and cleat assembly are
                    // assigned before CalculateVertexes so the recalculation that follows runs
                    // with the current settings.
                    m_braces[ Index].ManualGeometry = m_manualGeometry.IsManualMethod();
                    m_braces[ Index].UseSpecialGeometry = m_useBraceSpecialGeometry;
                    m_braces[ Index].CleatAssembly = GussetCleatAssembly;
                    // Vertexes are recalculated before UpdateBrace, so UpdateBrace sees the new
                    // geometry.
                    m_braces[ Index].CalculateVertexes( );
                    m_braces[ Index].UpdateBrace();
                }
            }
        }

        /// <summary>
        /// Builds the list of connectors with distinct geometry used for DXF output. Because of the
        /// early return, later changes to braces or connectors are not reflected once the list
        /// exists.
        /// </summary>
        protected void CollectDifferentConnectors()
        {
        	// Can only run once.
        	if (m_differentConnectorList!= null)
        	    return;
        	
        	// Creating the list here is what makes the guard above return early on every later
        	// call.
        	m_differentConnectorList = new TConnectorInfoList();
            
            // Add brace connectors which belong to connections.       
        	string BraceLocation;
        	// For each present brace, four brace-level connectors are added: claw angles, splice
        	// plates, directly bolted and fillet directly welded. Each is added with its brace and
        	// the brace's position label.
        	foreach ( BracePosition Index in Enum.GetValues(typeof(BracePosition)) )
        	{
        		if ( m_braces[Index] != null)
        		{
                    BraceLocation = GetBracePosition( Index);
                    // Each Add call pairs a connector with its owning brace, a display name from
                    // LanguageDXF and the position string computed above.
                    m_differentConnectorList.Add(GetClawAngles(Index), m_braces[Index], LanguageDXF.DxfClawAnglesConnectorName, BraceLocation);
                    m_differentConnectorList.Add(GetSplicePlates(Index), m_braces[Index], LanguageDXF.DxfSplicePlatesConnectorName, BraceLocation);
                    m_differentConnectorList.Add(GetDirectlyBolted(Index), m_braces[Index], LanguageDXF.DxfDirectlyBoltedConnectorName, BraceLocation);
                    m_differentConnectorList.Add(GetFilletDirectlyWelded(Index), m_braces[Index], LanguageDXF.DxfFilletDirectlyWeldedConnectorName, BraceLocation);
                }
            }

            // Add the overall connectors.
            string ConnectorLocation;
        	// After the brace-level connectors, each assigned joint connector is added, so brace
        	// connectors come first in the list order.
        	foreach( ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)) )
        	{
                if ( GetConnector(Index) != null)
                {
                    ConnectorLocation = GetConnectorPosition( Index );
                    // A connector tied to a brace is added with that brace, unless it is a
                    // NoGussetToMemberConnectorDXF, which is left out. A connector with no brace
                    // index is added with a null brace.
                    BracePosition? Brace  = GetBraceIndex( Index);
                    if ( Brace.HasValue )
                    {
                        if  (!(GetConnector( Index) is NoGussetToMemberConnectorDXF ) )
                            m_differentConnectorList.Add( GetConnector(Index), m_braces[ (BracePosition)GetBraceIndex( Index)], GetConnectorName( Index), ConnectorLocation );
                    }
                    else
                        m_differentConnectorList.Add( GetConnector(Index), null, GetConnectorName( Index), ConnectorLocation );
                }				
        	}
        }

        /// <summary>
        /// Entry 0 of the result is always the main connector, and entry k (k ≥ 1) describes list
        /// item k−1. For a list of 3 items the array has 4 names.
        /// </summary>
        protected virtual string[] DxfConnectorNames()
        {
            // Creates collection.
            CollectDifferentConnectors();
            // Save the collection in an array.
            List <string> ConnectorNames = new List<string>();

            // This is the main connector.
            ConnectorNames.Add( "Main-" + LanguageDXF.DxfMainConnector );

            // Add the different connectors.
        	for ( int i = 0; i < m_differentConnectorList.Count; i++)
        	{
        		// The number in brackets is one-based. If Position(2) returned "A" and
        		// ConnectorName(2) returned "B", the name would be "A-B (3)".
        		string ConnectorName  =  m_differentConnectorList.Position( i) + "-" + m_differentConnectorList.ConnectorName( i) + " (" + (i + 1) + ")";
                ConnectorNames.Add( ConnectorName);
        	}
            
            return ConnectorNames.ToArray();
        }
        #region Select Connector
        /// <summary>
		/// Gets connector.
		/// </summary>
		/// <param name="Index">Connector Index.</param>
		protected TConnectorDXF GetConnector( ConnectorPosition Index)
        {
            // Assigned is checked before indexing, so an unassigned position yields null.
            if ( !m_connectors.Assigned(Index))
                return null;
            else
                return m_connectors[ Index].Connector;
        }


        /// <summary>
        /// Removes connector from collection.
        /// </summary>
        /// <param name="Index">Index of connector type.</param>
        protected void RemoveConnector( ConnectorPosition Index)
        {
            // Clears the slot by storing null. An unassigned position is left untouched.
            if ( !m_connectors.Assigned(Index))
                return;
            else
                m_connectors[ Index] = null;
        }

        /// <summary>
		/// Gets beam plate.
		/// </summary>
		/// <param name="Index">Connector Index.</param>
		protected TGenericPlate GetBeamPlate( ConnectorPosition Index)
        {
            // Returns the beam-side plate stored with the connector at this position, or null when
            // none is assigned.
            if ( !m_connectors.Assigned(Index))
                return null;
            else
                return m_connectors[ Index].BeamPlate;
        }

        /// <summary>
        /// Returns the support-side plate stored with the connector at this position, or null when
        /// none is assigned.
        /// </summary>
        protected TGenericPlate GetSupportPlate( ConnectorPosition Index)
        {
            if ( !m_connectors.Assigned(Index))
                return null;
            else
                return m_connectors[ Index].SupportPlate;
        }
        #endregion
        #region Connector Overrides
        /// <summary>
        /// No eccentricity by default.
        /// </summary>
        protected virtual double GetConnectorEccentricity( ConnectorPosition Index)
        {
            return 0;
        }

        /// <summary>
        /// Angle of connector rotation about Z.
        /// </summary>
        /// <param name="Index">Index Position of Connector</param>
        protected double GetConnectorRotationAngleAboutZ(ConnectorPosition Index)
        {
            // Beam positions rotate 90 (upper) or 270 (lower). Column positions rotate 0 (right)
            // or 180 (left). Any value not listed returns 0.
            switch( Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 90;
                case ConnectorPosition.UpperRightColumn:
                    return 0;
                case ConnectorPosition.UpperLeftBeam:
                    return 90;
                case ConnectorPosition.UpperLeftColumn:
                    return 180;
                case ConnectorPosition.LowerLeftBeam:
                    return 270;
                case ConnectorPosition.LowerLeftColumn:
                    return 180;
                case ConnectorPosition.LowerRightBeam:
                    return 270;
                case ConnectorPosition.LowerRightColumn:
                    return 0;
                case ConnectorPosition.RightColumn:
                    return 0;
                case ConnectorPosition.LeftColumn:
                    return 180;
                case ConnectorPosition.UpperBeam:
                    return 90;
                case ConnectorPosition.LowerBeam:
                    return 270;
            }
            return 0;
        }

        /// <summary>
        /// Angle of connector rotation about X.
        /// </summary>
        /// <param name="Index">Index Position of Connector</param>
        protected virtual double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            // Returns 180 for UpperRightBeam, UpperLeftColumn, LowerLeftBeam, LowerRightColumn,
            // LeftColumn and UpperBeam, and 0 otherwise. Combined with the Z angle, this separates
            // mirrored positions. For example, UpperRightBeam and UpperLeftBeam share Z 90 but
            // differ in X (180 and 0).
            switch( Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 180;
                case ConnectorPosition.UpperRightColumn:
                    return 0;
                case ConnectorPosition.UpperLeftBeam:
                    return 0;
                case ConnectorPosition.UpperLeftColumn:
                    return 180;
                case ConnectorPosition.LowerLeftBeam:
                    return 180;
                case ConnectorPosition.LowerLeftColumn:
                    return 0;
                case ConnectorPosition.LowerRightBeam:
                    return 0;
                case ConnectorPosition.LowerRightColumn:
                    return 180;
                case ConnectorPosition.RightColumn:
                    return 0;
                case ConnectorPosition.LeftColumn:
                    return 180;
                case ConnectorPosition.UpperBeam:
                    return 180;
                case ConnectorPosition.LowerBeam:
                    return 0;
            }
            return 0;
        }
        #endregion

        #region Connector Welded To Members
        /// <summary>
        /// Sets the beam-side connection type from the connector's runtime class, then copies
        /// geometry onto the beam plate.
        /// </summary>
        protected virtual void SetConnectorWeldedToBeam( ConnectorPosition Index, ConnectionTypes Value)
        {
            // Quits in case connector is unassigned.
            if ( GetConnector(Index) == null)
                return;

            // Set connection types.
            ConnectionTypes Joint = ConnectionTypes.Unconnected;
            // The first matching type test wins. Clip angle and no-gusset connectors take the
            // caller's value, single plate is Bolted, and directly welded and bolted end plate are
            // Welded. Any other class stays Unconnected unless the joint is continuous, which
            // forces Welded.
            if ( GetConnector(Index) is NoGussetToMemberConnectorDXF)
                Joint = Value;
            else if ( GetConnector( Index) is  TClipAngleGussetConnectorDXF)
                Joint = Value;
            else if ( GetConnector( Index) is  TSinglePlateConnectorDXF)
                Joint = ConnectionTypes.Bolted;
            else if ( GetConnector( Index) is  TDirectlyWeldedPlateConnectorDXF)
                Joint = ConnectionTypes.Welded;
            else if ( GetConnector( Index) is  BoltedEndPlateConnectorDXF)
                 Joint = ConnectionTypes.Welded;

            // Set Connections.
            if (GetContinuous( Index) == true) // Is it Continuous?
                GetConnector(Index).BeamConnectionType = ConnectionTypes.Welded;
            else
                GetConnector(Index).BeamConnectionType = Joint;

            // Update data.
            ArrayList ColumnPositions = new ArrayList( 
                new ConnectorPosition[] { 
                    ConnectorPosition.RightColumn,
                    ConnectorPosition.LeftColumn});
            // RightColumn and LeftColumn take coped flag, section and material from the beam on
            // the same side. If that beam is missing, nothing is copied.
            ArrayList BeamPositions = new ArrayList( new ConnectorPosition[] { ConnectorPosition.UpperBeam,
                        ConnectorPosition.LowerBeam});

            if (ColumnPositions.Contains(Index) ) // Is It Column connector?
            {
                if (GetBeam(Index == ConnectorPosition.RightColumn ? BeamPosition.Right : BeamPosition.Left) != null ) // Exists beam.
                {
                    TBeam Beam = GetBeam(Index == ConnectorPosition.RightColumn ? BeamPosition.Right : BeamPosition.Left);
                    GetBeamPlate(Index).Coped = Beam.Coped;
                    GetBeamPlate(Index).Section = Beam.Section;
                    GetBeamPlate(Index).Material =Beam.Material;
                }
            }
            // Beam connector. 
            else if (!BeamPositions.Contains(Index))
            {
                // Every position except the two column and two beam positions copies gusset
                // thickness and material from its brace. GetBraceIndex(Index).Value requires these
                // positions to map to a brace. UpperBeam and LowerBeam get nothing copied here.
                GetBeamPlate(Index).tp = GetBrace(GetBraceIndex(Index).Value).GussetPlate.tp;
                GetBeamPlate(Index).Material = GetBrace(GetBraceIndex(Index).Value).GussetPlate.Material;
        }
        }

        /// <summary>
        /// Sets the support side, mirroring the beam method. Here single plate is Welded and bolted
        /// end plate is Bolted, and a continuous joint forces Bolted instead of Welded.
        /// </summary>
        protected void SetConnectorWeldedToSupport( ConnectorPosition Index, ConnectionTypes Value)
        {
            // Quits in case connector is unassigned.
            if ( GetConnector(Index) == null)
                return;

            // Set connection types.
            ConnectionTypes Joint = ConnectionTypes.Unconnected;
            if ( GetConnector(Index) is NoGussetToMemberConnectorDXF)
                Joint = Value;
            else if ( GetConnector( Index) is  TClipAngleGussetConnectorDXF)
                Joint = Value;
            else if ( GetConnector( Index) is  TSinglePlateConnectorDXF)
                Joint = ConnectionTypes.Welded;
            else if ( GetConnector( Index) is  TDirectlyWeldedPlateConnectorDXF)
                Joint = ConnectionTypes.Welded;
            else if ( GetConnector( Index) is  BoltedEndPlateConnectorDXF)
                Joint = ConnectionTypes.Bolted;

            // Set Connections.
            if (GetContinuous( Index)==true) // Is it Continuous?
                GetConnector(Index).SupportConnectionType = ConnectionTypes.Bolted;
            else
                GetConnector(Index).SupportConnectionType =	Joint;

            // Six column positions take section and material from the support. The rest use the
            // beam found through their brace index, and only when that beam exists.
            ArrayList ColumnPositions = new ArrayList( new ConnectorPosition[] { 
                    ConnectorPosition.UpperRightColumn,	
                    ConnectorPosition.UpperLeftColumn,
                    ConnectorPosition.LowerLeftColumn,
                    ConnectorPosition.LowerRightColumn,
                    ConnectorPosition.RightColumn,
                    ConnectorPosition.LeftColumn});
            // Update data.
            if (ColumnPositions.Contains(Index) ) // Is it column connector.
            {
                GetSupportPlate(Index).Section = GetSupport().Section;
                GetSupportPlate(Index).Material = GetSupport().Material;
            }
            // Beam connector.
            else if  (GetBeam( GetBeamIndex(GetBraceIndex(Index).Value)) != null ) // Exists beam.
            {
                // Maps the connector's brace index to a beam index, then copies that beam's
                // section and material onto the support plate.
                TBeam Beam = GetBeam( GetBeamIndex(GetBraceIndex(Index).Value));
                GetSupportPlate(Index).Section = Beam.Section;
                GetSupportPlate(Index).Material = Beam.Material;
            }
        }

        /// <summary>
        /// The four corner beam positions are valid only when the beam linked to their brace
        /// exists. Every other position is valid here.
        /// </summary>
        protected virtual bool IsBeamSideValid(ConnectorPosition Index)
        {
            ArrayList KPositions = new ArrayList( 
                new ConnectorPosition[] { 
                    ConnectorPosition.UpperRightBeam,
                    ConnectorPosition.UpperLeftBeam,
                    ConnectorPosition.LowerLeftBeam,
                    ConnectorPosition.LowerRightBeam});

            // GetBraceIndex(Index).Value assumes each of the four corner beam positions has a
            // brace index.
            if (KPositions.Contains(Index))
                return (GetBeam(GetBeamIndex(GetBraceIndex(Index).Value)) != null);            
            return true;
        }
        #endregion

        /// <summary>
        /// Sets connector type.
        /// </summary>
        /// <param name="Index">Connector index.</param>
        /// <param name="Value">Type of connector.</param>
        protected void SetConnectorType( ConnectorPosition Index, GussetConnectorType Value)
        {
            // Checks validity - Return in case connection is not valid.
            if ((new ArrayList( 
                new ConnectorPosition[] { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn})).Contains(Index) == false)
                if ( GetBrace( GetBraceIndex( Index).Value) == null)
                    return;
            
            // Every check before plate creation returns without changing m_connectors. A rejected
            // request leaves any existing connector in place.
            if ( !IsBeamSideValid( Index))
                return;

            // RightColumn and LeftColumn need the beam on their side. On a K-side, the lower
            // column position of that side is refused.
            if (Index == ConnectorPosition.RightColumn && GetBeam( BeamPosition.Right) == null)
                return;
            if (Index == ConnectorPosition.LeftColumn && GetBeam( BeamPosition.Left) == null)
                return;
            if (IsKSide( BeamPosition.Right) && Index == ConnectorPosition.LowerRightColumn)
                return;
            if (IsKSide( BeamPosition.Left) && Index == ConnectorPosition.LowerLeftColumn)
                return;
                
            // Create plates.
            TGenericPlate BeamPlt = new TGenericPlate(); // Create a Plate for the beam.
            // The same two new plates are passed to the connector factory and to ConnectorObjects.
            // UpdateConnectorData then runs once the new entry is stored.
            TGenericPlate SupPlt = new TGenericPlate(); // Create a Plate for the support.
            
            // Create joint.
            GussetConnectorType SelectedType  = GetGussetConnectorType( Value, Index);
           
            // Add new connector to connections.
            m_connectors[ Index] = new ConnectorObjects(
                SetConnectorType_CreateConnector(BeamPlt,SupPlt,Index,SelectedType),BeamPlt,SupPlt);
        
            // Update all possible data for the chosen connection type.
            UpdateConnectorData( Index);
        }

        /// <summary>
		/// Gets Location for the connector.
		/// </summary>
		/// <param name="Index">Index of connector.</param>
        protected virtual int GetConnectorLocation(ConnectorPosition Index)
        {
            // The ten listed positions map to 9 through 18 in the order they are listed.
            // UpperBeam, LowerBeam and any other value return 0.
            switch (Index) 			
            {
                case ( ConnectorPosition.UpperRightBeam):
                    return 9;
                case ( ConnectorPosition.UpperRightColumn):
                    return 10;
                case ( ConnectorPosition.UpperLeftBeam):
                    return 11;
                case ( ConnectorPosition.UpperLeftColumn):
                    return 12;
                case ( ConnectorPosition.LowerLeftBeam):
                    return 13;
                case ( ConnectorPosition.LowerLeftColumn):
                    return 14;
                case ( ConnectorPosition.LowerRightBeam):
                    return 15;
                case ( ConnectorPosition.LowerRightColumn):
                    return 16;
                case ( ConnectorPosition.RightColumn):
                    return 17;
                case ( ConnectorPosition.LeftColumn):
                    return 18;
            }
            return 0; // Unknown
        }
    }
}
