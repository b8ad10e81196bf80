/*
 * Base class for connectors. It supplies no-op virtual hooks for drawing and element collection,
 * plus helpers that read a support plate's depth and width from its section. The public overloads
 * of DrawSupportPointView and DrawBeamPointView fill omitted flags with true and forward to the
 * three-argument virtual, so that is the one method to override. CollectElementList runs the
 * section, plate and basic-plate hooks in that order against the same list.
 */
using System.Diagnostics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    public class TConnectorBase
    {
        /// <summary>
        /// Picks the depth by shape: d for I, a for L and d for HSS_CIRC. Any other shape returns 0
        /// rather than raising an error.
        /// </summary>
        protected double GetSupportPlateDepth(Section SupportPlateSection)
        {
            switch (SupportPlateSection.Shape)
            {
                case SectionShapes.I:       //Chapa                    
                    return SupportPlateSection.d;
                case SectionShapes.L:           //Cantoneira AS
                    return SupportPlateSection.a;
                case SectionShapes.HSS_CIRC:       //Hedge
                    return SupportPlateSection.d;                
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Mirrors the depth lookup: bf for I, b for L and d for HSS_CIRC, so a circular section
        /// has equal width and depth. Other shapes return 0.
        /// </summary>
        protected double GetSupportPlateWidth(Section SupportPlateSection)
        {
            switch (SupportPlateSection.Shape)
            {
                case SectionShapes.I:       //Chapa                    
                    return SupportPlateSection.bf;
                case SectionShapes.L:           //Cantoneira AS
                    return SupportPlateSection.b;
                case SectionShapes.HSS_CIRC:       //Hedge
                    return SupportPlateSection.d;
                default:
                    return 0;
            }
        }

        public TConnectorBase()
        {
        }

        /// <summary>
        /// A connector that does not override this reports a zero-size box at the origin.
        /// </summary>
        public virtual void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }

        /// <summary>
        /// ConditionalAttribute removes calls to this method from builds compiled without the DEBUG
        /// symbol.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawOriginPoint(Id3d d3d)
        {
            d3d.DrawOrigin();
        }

        public virtual void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {

        }

        /// <summary>
        /// An omitted IncludeBeamSide means true, so DrawSupportPointView(d3d) reaches the virtual
        /// as (d3d, true, true).
        /// </summary>
        public void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide)
        {
            DrawSupportPointView(d3d, IncludeSupportSide, true);
        }

        public void DrawSupportPointView(Id3d d3d)
        {
            DrawSupportPointView(d3d, true);
        }

        public virtual void DrawBeamPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {

        }

        public void DrawBeamPointView(Id3d d3d)
        {
            // Routes through the two-argument overload, so both flags end up true.
            DrawBeamPointView(d3d, true);
        }

        public void DrawBeamPointView(Id3d d3d, bool IncludeSupportSide)
        {
            DrawBeamPointView(d3d, IncludeSupportSide, true);
        }

        /// <summary>
        /// Desenha somete as seções, elementos necessários ao cálculo de propriedades físicas da ligação.
        /// </summary>
        /// <param name="d3d"></param>
        public virtual void DrawOnlySection(Id3d d3d)
        {

        }

        /// <summary>
        /// Unless overridden, this draws only the origin marker, and unlike DrawOriginPoint it runs
        /// in every build.
        /// </summary>
        public virtual void DrawWithoutSection(Id3d d3d)
        {
            d3d.DrawOrigin();
        }

        /// <summary>
        /// Atualiza os dados na classe que vão ser necessários para efetuar o detailing.
        /// </summary>
        public virtual void UpdateData()
        {

        }

        public void CollectElementList(TConnectionElementList ConnectionElementList)
        {
            // Runs the three hooks in this fixed order on one list; each default implementation
            // adds nothing.
            AddSectionsElement(ConnectionElementList);
            AddPlatesElement(ConnectionElementList);
            AddBasicPlatesElement(ConnectionElementList);
        }

        protected virtual void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {

        }

        protected virtual void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {

        }

        protected virtual void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {

        }
    }
}
