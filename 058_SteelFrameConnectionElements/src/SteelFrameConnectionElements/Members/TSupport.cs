/*
 * Supplies support-member dimensions that depend on how a beam frames into the support.
 * PositionType, defaulting to BeamToColumnFlange, selects which section dimension each method
 * returns, and the in-plane and out-of-plane depth overrides feed the TMember base. Combinations
 * not listed in a switch yield 0.
 */
namespace SteelFrameConnectionElements.Members {
   using ConnectionDesignFramework;
   using ConnectionDesignFramework.Database;

   /// <summary>
   /// Element for a support.
   /// </summary>
   public class TSupport : TMember {
      private JointType m_positionType = JointType.BeamToColumnFlange;
      private BuiltUpIFlangePosition m_supportFlangePosition = BuiltUpIFlangePosition.BottomFlange;

      private double GetInPlaneLength( ) {
         var lLength = 0.0;
         switch( Section.Shape ) {
            case SectionShapes.I:
               switch( m_positionType ) {
                  case JointType.BeamToGirder:
                  case JointType.BeamToColumnWeb:
                     lLength = Section.tw;
                     break;
                  case JointType.BeamToColumnFlange:
                     lLength = Section.d;
                     break;
                  case JointType.ColumnSplice:
                  case JointType.ColumnToBase:
                     lLength = 0;
                     break;
               }
               break;
            case SectionShapes.HSS_RECT:
               switch ( m_positionType ) {
                  case JointType.BeamToGirder:
                  case JointType.BeamToColumnWeb:
                        lLength = Section.b;
                     break;
                  case JointType.BeamToColumnFlange:
                        lLength = Section.a;
                     break;
                  case JointType.ColumnToBase:
                        lLength = 0;
                     break;
               }
               break;
            case SectionShapes.HSS_CIRC:
               if( m_positionType == JointType.ColumnToBase ) {
                  lLength = 0;
               } else {
                  lLength = Section.d;
               }
               break;
            default:
               break;
         }
         return lLength;
      }
      /// <summary>
      /// A flange joint uses the section depth and web or girder joints the section width; column
      /// splice and column-to-base fall through to 0.
      /// </summary>
      protected override double GetInPlaneDepth( ) {
         var lWidth = 0.0;
         switch( m_positionType ) {
            case JointType.BeamToColumnFlange:
               lWidth = SectionDepth;
               break;
            case JointType.BeamToGirder:
            case JointType.BeamToColumnWeb:
               lWidth = SectionWidth;
               break;
         }
         return lWidth;
      }
      /// <summary>
      /// Only a girder support uses the member's drawing length; flange joints use the section
      /// width, web joints the section depth, and any other joint type 0.
      /// </summary>
      protected override double GetOutOfPlaneDepth( ) {
         var lWidth = 0.0;
         switch( m_positionType ) {
            case JointType.BeamToColumnFlange:
               lWidth = SectionWidth;
               break;
            case JointType.BeamToColumnWeb:
               lWidth = SectionDepth;
               break;
            case JointType.BeamToGirder:
               lWidth = DrawingLength;
               break;
         }
         return lWidth;
      }

      /// <summary>
      /// Effective lenght for support geometry.
      /// </summary>
      public double InPlaneLength { get { return GetInPlaneLength(); } }

        /// <summary>
        /// Define beam type.
        /// </summary>
        public JointType PositionType { get { return m_positionType; } set { m_positionType = value; } }

        /// <summary>
        /// Beam member flange position in case it is a builtup I Shape.
        /// </summary>
        public BuiltUpIFlangePosition SupportFlangePosition { get { return m_supportFlangePosition; } set { m_supportFlangePosition = value; } }
   }
}
