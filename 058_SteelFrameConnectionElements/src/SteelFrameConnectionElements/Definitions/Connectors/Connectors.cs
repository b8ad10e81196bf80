/*
 * Plain value structs carry base-plate connection design data. The grout offset is computed once
 * from the plate size, the grout thickness and a vertical offset. The shear lug and shear stub
 * descriptors hold their dimensions, section and material as given. The concrete support struct
 * stores a concrete strength and forwards every geometric query to a ConcreteSupportGeometry. The
 * edge struct reads and writes edge distances through TValueAlertDbl wrappers.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelConnectionElements;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    #region RGroutOffset

    /// <summary>
    /// Fixes three offsets at construction from the base-plate and grout sizes; nothing can change
    /// them afterwards. Transversal 400, longitudinal 600, grout 25 and vertical 10 give X = 300 +
    /// 25 = 325, Y = 10 and Z = -200 - 25 = -225.
    /// </summary>
    public struct RGroutOffset
    {
        private readonly double m_offsetX;
        private readonly double m_offsetY;
        private readonly double m_offsetZ;

        public RGroutOffset(double BasePlateTransversalDim, double BasePlateLongitudinalDim,
            double GroutThickness, double VerticalOffset)
        {
            // Z is the negative half of the transversal dimension less the grout, while X is the
            // positive half of the longitudinal dimension plus the grout. The transversal size
            // drives Z and the longitudinal size drives X, so passing the two in the wrong order
            // swaps the axes.
            m_offsetZ = -BasePlateTransversalDim / 2 - GroutThickness;
            // Y takes the vertical offset directly; the grout thickness does not enter it.
            m_offsetY = VerticalOffset;
            m_offsetX = BasePlateLongitudinalDim / 2 + GroutThickness;
        }

        public double OffsetX
        {
            get { return m_offsetX; }
        }

        public double OffsetY
        {
            get { return m_offsetY; }
        }

        public double OffsetZ
        {
            get { return m_offsetZ; }
        }
    }

    #endregion
    
    #region RDesignShearLugInfo
    /// <summary>
    /// Describes a shear lug through readonly fields; its values are fixed once a constructor has
    /// run.
    /// </summary>
    public struct RDesignShearLugInfo
    {
        private readonly BasePlateShearLugOrientation m_orientation;
        private readonly double m_depth;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly Material m_material;

        public RDesignShearLugInfo(double depth, double width, double thickness, 
            BasePlateShearLugOrientation orientation, Material material)
        {
            m_orientation = orientation;
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = material;
        }

        /// <summary>
        /// Without a material argument the lug's Material is null, so code reading Material must
        /// handle null.
        /// </summary>
        public RDesignShearLugInfo(double depth, double width, double thickness,
            BasePlateShearLugOrientation orientation)
        {
            m_orientation = orientation;
            m_depth = depth;
            m_width = width;
            m_thickness = thickness;
            m_material = null;
        }

        /// <summary>
        /// Copies the dimensions and takes over the same Material reference rather than building a
        /// new one.
        /// </summary>
        public RDesignShearLugInfo(RDesignShearLugInfo ShearLug)
        {
            m_depth = ShearLug.Depth;
            m_width = ShearLug.Width;
            m_thickness = ShearLug.Thickness;
            m_material = ShearLug.Material;
            // Normalises the orientation: Transversal is kept, and any other value, including one
            // outside the named members, becomes Longitudinal.
            m_orientation = 
                (ShearLug.Orientation == BasePlateShearLugOrientation.Transversal ?
                 BasePlateShearLugOrientation.Transversal : BasePlateShearLugOrientation.Longitudinal);
        }

        public BasePlateShearLugOrientation Orientation
        {
            get { return m_orientation; }
        }

        public double Depth
        {
            get { return m_depth; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }


        public Material Material
        {
            get { return m_material; }
        }
    }

    #endregion

    #region RDesignShearStubInfo
    /// <summary>
    /// Holds a shear stub's section, embedment depth and material exactly as passed, with no checks
    /// on range or null.
    /// </summary>
    public struct RDesignShearStubInfo
    {
        private readonly double m_depth;
        private readonly Section m_section;
        private readonly Material m_material;

        public RDesignShearStubInfo(Section section, double depth, Material material)
        {
            m_depth = depth;
            m_section = section;
            m_material = material;
        }

        public double Depth
        {
            get { return m_depth; }
        }

        public Section Section
        {
            get { return m_section; }
        }

        public Material Material
        {
            get { return m_material; }
        }
    }
    #endregion

    #region RDesignConcreteSupportInfo

    /// <summary>
    /// Keeps the concrete strength itself but holds no dimensions of its own. Each geometric
    /// property calls a private getter that reads the ConcreteSupportGeometry on every access, so
    /// results follow that object's current values.
    /// </summary>
    public struct RDesignConcreteSupportInfo
    {
        private readonly double m_materialFc;
        /// <summary>
        /// Unlike the strength, this field is not readonly. It is the source of every geometric
        /// property below.
        /// </summary>
        private ConcreteSupportGeometry m_concreteSupport;

        #region Private Methods

        /// <summary>
        /// Returns whatever array the geometry exposes; this struct makes no copy of it.
        /// </summary>
        private xyz[] GetCoordinates()
        {
            xyz[] coordinates = m_concreteSupport.Coordinates;
            return coordinates;
        }

        private double GetEffectiveArea()
        {
            double effectiveArea = m_concreteSupport.EffectiveArea;
            return effectiveArea;
        }

        /// <summary>
        /// The "long" and "transversal" effective dimensions come from the geometry's
        /// EffectiveLength and EffectiveWidth respectively.
        /// </summary>
        private double GetEffectiveLongDim()
        {
            double effectiveLongDim = m_concreteSupport.EffectiveLength;
            return effectiveLongDim;
        }

        private double GetEffectiveTransvDim()
        {
            double effectiveTransvDim = m_concreteSupport.EffectiveWidth;
            return effectiveTransvDim;
        }

        private double GetLongitudinalDim()
        {
            double longitudinalDim = m_concreteSupport.LongitudinalDim;
            return longitudinalDim;
        }

        private double GetLongitudinalOffset()
        {
            double longitudinalOffset = m_concreteSupport.LongitudinalOffset;
            return longitudinalOffset;
        }

        private double GetThickness()
        {
            double thickness = m_concreteSupport.Thickness;
            return thickness;
        }

        private double GetTransversalDim()
        {
            double transversalDim = m_concreteSupport.TransversalDim;
            return transversalDim;
        }

        private double GetTransversalOffset()
        {
            double transversalOffset = m_concreteSupport.TransversalOffset;
            return transversalOffset;
        }

        private bool GetWithPedestal()
        {
            bool withPedestal = m_concreteSupport.WithPedestal;
            return withPedestal;
        }

        #endregion

        #region Interface

        /// <summary>
        /// Stores the strength and the geometry reference passed in; the geometry is not copied
        /// here.
        /// </summary>
        public RDesignConcreteSupportInfo(double MaterialFc, ConcreteSupportGeometry ConcreteSupport)
        {
            m_materialFc = MaterialFc;
            m_concreteSupport = ConcreteSupport;
        }

        /// <summary>
        /// Builds a new ConcreteSupportGeometry from the source's, so the copy does not keep the
        /// source's geometry reference.
        /// </summary>
        public RDesignConcreteSupportInfo(RDesignConcreteSupportInfo ConcreteSupport)
        {
            m_materialFc = ConcreteSupport.m_materialFc;
            m_concreteSupport = new ConcreteSupportGeometry(ConcreteSupport.m_concreteSupport);
        }

        public double MaterialFc
        {
            get { return m_materialFc; }
        }

        public double TransversalDim
        {
            get { return GetTransversalDim(); }
        }

        public double LongitudinalDim
        {
            get { return GetLongitudinalDim(); }
        }

        public bool WithPedestal
        {
            get { return GetWithPedestal(); }
        }
       
        public double TransversalOffset
        {
            get { return GetTransversalOffset(); }
        }

        public double LongitudinalOffset
        {
            get { return GetLongitudinalOffset(); }
        }

        public double Thickness
        {
            get { return GetThickness(); }
        }

        public double EffectiveLongDim
        {
            get { return GetEffectiveLongDim(); }
        }

        public double EffectiveTransvDim
        {
            get { return GetEffectiveTransvDim(); }
        }

        public double EffectiveArea
        {
            get { return GetEffectiveArea(); }
        }

        public xyz[] Coordinates
        {
            get { return GetCoordinates(); }
        }

        #endregion
    }

    #endregion

    #region BasePlateEdgeInfo

    /// <summary>
    /// Holds the vertical and horizontal edge distances as TValueAlertDbl wrappers and exposes
    /// their numeric Value as doubles.
    /// </summary>
    public struct RBasePlateEdgeInfo
    {
        private readonly TValueAlertDbl m_leV;
        private readonly TValueAlertDbl m_leH;

        #region Private Methods

        /// <summary>
        /// Returns the Value of the wrapper held for the vertical edge distance.
        /// </summary>
        private double GetLeV()
        {
            double value = m_leV.Value;
            return value;
        }

        private double GetLeH()
        {
            double value = m_leH.Value;
            return value;
        }

        /// <summary>
        /// Assigns through to the Value of the stored vertical-edge wrapper rather than replacing
        /// the wrapper.
        /// </summary>
        private void SetLeV(double Value)
        {
            m_leV.Value = Value;
        }

        private void SetLeH(double Value)
        {
            m_leH.Value = Value;
        }

        #endregion

        #region Interface

        /// <summary>
        /// Stores the two wrappers as given; the getters and setters then act on these same
        /// wrappers.
        /// </summary>
        public RBasePlateEdgeInfo(TValueAlertDbl LeV, TValueAlertDbl LeH)
        {
            m_leV = LeV;
            m_leH = LeH;
        }

        /// <summary>
        /// Reading and writing both go through the wrapper's Value.
        /// </summary>
        public double LeV
        {
            get { return GetLeV(); }
            set { SetLeV(value); }
        }

        public double LeH
        {
            get { return GetLeH(); }
            set { SetLeH(value); }
        }

        #endregion
    }

    #endregion
}
