/*
 * Plain value structs that carry support, tapered member and moment end plate input data as
 * auto-properties with no validation.
 */
namespace SteelFrameConnectionElements {
   using ConnectionDesignFramework.Database;

   /// <summary>
   /// Being structs, these are copied on assignment, so changing a copy's property leaves the
   /// original unchanged.
   /// </summary>
   public struct RSupportMemberData {
      public Section Section { get; set; }
      public Material Material { get; set; }
      public JointType PositionType { get; set; }
      public int MemberType { get; set; }
   }

   public struct RTaperedMemberData {
      public Section Section { get; set; }
      public double InitialDepth { get; set; }
      public double FinalDepth { get; set; }
      public double Length { get; set; }
      public bool Centered { get; set; }
      public BuiltUpIFlangePosition FlangePosition { get; set; }
   }

   /// <summary>
   /// Until set, each property holds its zero, false or null default, since a struct needs no
   /// constructor.
   /// </summary>
   public struct RMomentEndPlateData {
      public MEPConnectionDesignType Behaviour { get; set; }
      public double LeV { get; set; }
      public HoleTypes HoleType { get; set; }
      public SlotDirection VertSlot { get; set; }
      public bool DoublePlate { get; set; }
      public double ConnectionPlateThickness { get; set; }
      public double FlushExtension { get; set; }
      public double BottomFlushExtension { get; set; }
      public ExtendedPlateConfiguration BEPType { get; set; }
      public int BEPTypeWind { get; set; }
      public PlateDirection Alignment { get; set; }
      public Material Material { get; set; }
   }
}
