/*
 * Produces the DXF drawing of a directly bolted connector. DrawDxf runs the title, the lateral
 * view, the front view and the detail in that order. Of the view hooks in this class, only the
 * lateral beam side and the lateral dimension draw anything; the rest are empty, and DrawDxfDetail
 * is left for subclasses. Dimension ids are offset by Location and reported through OnDxfVariable
 * with fixed variable numbers, and dimension offsets scale with GetWidth.
 */
using System;
using System.Linq;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    public class TDirectlyBoltedConnectorDXF : Connector.TDirectlyBoltedConnector
    {
        /// <summary>
        /// UpdateDxf runs first, and PushAll/PopAll keep the justification and translation from
        /// leaking into later views.
        /// </summary>
        private void DrawTitle( Drawing.Dxf.IDxf Dxf )
        {
            UpdateDxf( Dxf );

            Dxf.PushAll();

            Dxf.TextJustify( HorizontalTextAlignment.Center , VerticalTextAlignment.Bottom );

            Dxf.Translate( 0 , TitleVerticalOffset() );

            Dxf.dxfMainTitleViews( ConnectorTitle() );
            Dxf.dxfTitleForView( GetLateralConnectorTitle() );

            Dxf.PopAll();
        }

        /// <summary>
        /// Draws a red segment from (0,0) to (2,2) with the colour state restored afterwards.
        /// </summary>
        private void DrawLine( Drawing.Dxf.IDxf Dxf )
        {   
            Dxf.PushAttrib();
            Dxf.Color( RGBAColor.Red );
            Dxf.Begin( Element.Lines  );
            Dxf.Vertex( 0, 0 );
            Dxf.Vertex( 2, 2 );
            Dxf.End();

            Dxf.PopAttrib();

        }

        /// <summary>
        /// The three sizes are 0.6, 1.2 and 1.5 times the width; a width of 10 gives 6, 12 and 15.
        /// </summary>
        private double GetSpacingDimSize1()
        {
            return GetWidth() * 0.6;
        }

        private double GetSpacingDimSize3()
        {
            return GetSpacingDimSize1() * 2.0;
        }

        private double GetSpacingDimSize4()
        {
            return GetSpacingDimSize1() * 2.5;
        }
        /// <summary>
        /// Example: id 225 at Location 1000 becomes 1225.
        /// </summary>
        protected int GetCompleteDimensionID( int Id )
        {
            return Id + Location;
        }

        #region Some virtual methods

        protected virtual string ConnectorTitle()
        {
            return LanguageStrings.LanguageReport.DirectlyBoltedPlateConnection;
        }

        protected virtual double TitleVerticalOffset()
        {
            // HSS_RECT sections use section a; all others use plate b. For a=8 in, the offset is
            // 14.4+6 = 20.4 in.
            if ( BeamPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ||
                BeamPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT )
            {   // If the section is one of above then use the 'a' for reference
                return 1.8 * BeamPlate.Section.a + 6.0 * GlobalUnitSystem.Length.In;
            } else

            return 1.8 * BeamPlate.b + 6.0 * GlobalUnitSystem.Length.In;
                      
        }

        protected virtual double BoltEdgeDistance()
        {
            // Example: gusset length 9 and LeH 1.5 give −7.5, placing the first bolt column left
            // of the origin.
            return -GetLengthOnGusset() + LeH;
        }

        protected virtual void DrawDxfDetail( Drawing.Dxf.IDxf Dxf ) { }

        protected virtual double BoltGroupDistanceToEdge()
        {
            return -LeH; // default and valid for top and front views
        }
        #endregion

        #region Some abstracts methods

        protected override double GeConnectorVerticalEccentricity()
        {
            return -VerticalEccentricity;
        }

        protected override void DrawDxfLateralBeamSide( Drawing.Dxf.IDxf Dxf )
        {
            Dxf.PushMatrix();

            // Moves the origin to the first bolt, then draws the bolt grid from there.
            Dxf.Translate( BoltEdgeDistance() , LeV - GetWidth() * 0.5 );

            dxfCircularBoltsBasic( Dxf, BoltsNRow, BoltsNCol, SpaV, SpaH, Bolt.Diameter );
          
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralDimension( Drawing.Dxf.IDxf Dxf )
        {
            Dxf.PushMatrix();

            // All dimensions below are placed relative to this first-bolt origin.
            Dxf.Translate( -GetLengthOnGusset() + LeH , LeV - GetWidth() * 0.5 );

            // Dimmension from the last bolt to the bolt edge SpaH
            Dxf.PushMatrix();

            Dxf.Translate( SpaH , -Bolt.Diameter );
            // Sets the SpaH dimension between the first two columns at offset size 4; variable 230
            // is reported.
            Dxf.cdxfDimensionInX( GetCompleteDimensionID( 225 ), -SpaH , GetSpacingDimSize4() , OnDxfVariable , Location , 230);

            Dxf.PopMatrix();

            // Vertical spacing is not necessary for a single bolt row
            if ( BoltsNRow > 1 )
            {
                // Dimmension from the top bolt to the Edge bolt. SpaV
                Dxf.PushMatrix();
                

                Dxf.Translate( -LeH , SpaV );
                Dxf.cdxfDimensionInY( GetCompleteDimensionID( 226 ),-SpaV , -GetSpacingDimSize4() , OnDxfVariable ,Location , 231 );
                

                Dxf.PopMatrix();
            }

            // Depending on the section the dimensioning should start in different position
            if ( BeamPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT ||
                BeamPlate.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT  )
            {
                Dxf.PushMatrix();

                // See if the position is the normal one or the up side down or the rotated
                if (Math.Abs(RotationAngle - 90.0) < MathEx.ZERO ||
                    Math.Abs(RotationAngle) < MathEx.ZERO )
                {
                    Dxf.FlipVertical();
                    Dxf.Translate( -LeH , -( BoltsNRow - 1 ) * SpaV - LeV );
                } else  
                Dxf.Translate( -LeH , -LeV );

                Dxf.cdxfDimensionInY( GetCompleteDimensionID( 227 ), LeV , GetSpacingDimSize3() , OnDxfVariable ,Location , 232 );

                Dxf.PopMatrix();

            }

            Dxf.PushMatrix();

            // Distance to the edge
            Dxf.Translate( BoltGroupDistanceToEdge() , -LeV );
            // Sets the LeH edge-distance dimension below the bolts at offset size 3; variable 233
            // is reported.
            Dxf.cdxfDimensionInX( GetCompleteDimensionID( 228 ), LeH, -GetSpacingDimSize3() , OnDxfVariable ,Location , 233);

            Dxf.PopMatrix();
            // The total span is only dimensioned for three or more columns; four columns at SpaH 3
            // give 9.
            if( BoltsNCol > 2 )
            {
                Dxf.PushMatrix();

                Dxf.Translate( 0 , -Bolt.Diameter );
                Dxf.cdxfDimensionInX( GetCompleteDimensionID( 229 ), SpaH * ( BoltsNCol - 1 ), -GetSpacingDimSize1() );

                Dxf.PopMatrix();
            }

            // The leader point is at the last column, one bolt diameter above the top row.
            xyz vectorBase = new xyz( SpaH * ( BoltsNCol - 1 ), SpaV * ( BoltsNRow - 1 ) + Bolt.Diameter );
            dxfBoltedInfo( Dxf, vectorBase , GetWidth() * 0.5, GetWidth() * 1.5 , BoltsNRow * BoltsNCol); 

            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralSupportSide( Drawing.Dxf.IDxf Dxf )
        { 
        }

        protected override void DrawDxfLateralPlate( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfFrontBeamSide( Drawing.Dxf.IDxf Dxf )
        { 
        }

        protected override void DrawDxfFrontDimension( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfFrontPlate( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfFrontSupportSide( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfTopBeamSide( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfTopDimension( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfTopPlate( Drawing.Dxf.IDxf Dxf )
        {
        }

        protected override void DrawDxfTopSupportSide( Drawing.Dxf.IDxf Dxf )
        {
        }
        #endregion


        /// <summary>
        /// The base handler runs first; a missing handler skips variables 234 (count plus bolt
        /// label) and 235 (hole type).
        /// </summary>
        protected override void PonDxfVariablesForInfoBolts( object Sender , int BoltsCount )
        {
            base.PonDxfVariablesForInfoBolts( Sender , BoltsCount );
            if ( OnDxfVariable == null )
                return;
            OnDxfVariable( Location , 234 , BoltsCount + GetBoltLabel() , string.Empty );
            OnDxfVariable( Location , 235 , GetBoltHoleTypeLabel(), string.Empty );
            return;
        }


        public TDirectlyBoltedConnectorDXF( Plates.TGenericPlate BeamPlate , Plates.TGenericPlate SupportPlate ) : base( BeamPlate , SupportPlate ) { }

        #region Overrides from TDxfa
        public override void DrawDxf( Drawing.Dxf.IDxf Dxf )
        {
            DrawTitle( Dxf );
            DrawDxfLateralView( Dxf );
            DrawDxfFrontView( Dxf );
            DrawDxfDetail( Dxf );
        }
        #endregion
    }
}
