/*
 * Models a chevron joint, in which up to four braces meet one beam, for connection design. The
 * beam is always created. The braces sit in a fixed four-slot array, filled in flag order, and any
 * slot may be null. Joints compare equal on the beam and then on the brace slots, and are assigned
 * a gusset connection class.
 */
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// A chevron: braces meeting a beam from above (braces 1 and 2) and from below (3 and 4), as the
    /// flags of Braces give them.
    /// </summary>
    public class ModelJointCVR : SteelFrameModelJoint, IModelJointCVR
    {
        private readonly Beam m_beam;
        /// <summary>
        /// Always four slots, in the order _1, _2, _3, _4. A null slot is treated as an absent
        /// brace by the Has properties and the symmetry check.
        /// </summary>
        private readonly Brace[] m_braces;

        public ModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_beam = new Beam(LoadsData.LoadsCount, connectionDatabase);
            m_braces = new[]
            {
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._1, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._2, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._3, LoadsData.LoadsCount, connectionDatabase),
                CreateBrace(Braces, SteelFrameConnectionElements.Braces._4, LoadsData.LoadsCount, connectionDatabase)
            };
        }

        public override JointType JointType
        {
            get { return JointType.ChevronBraces; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointCVR))
                return false;
            var Other = Joint as IModelJointCVR;
            // The beam is compared first; only if it matches are the brace arrays compared.
            if (!m_beam.Equals(Other.Beam, ComparisonMethod))
                return false;
            return BracesEqual(m_braces, Other.Braces, ComparisonMethod);
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // Chevrons always use the gusset assigner, not a combined one.
            return CreateGussetAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// Only the beam's section type is checked; the braces do not affect this flag.
        /// </summary>
        public bool AreMembersPrismatic { get { return m_beam.MemberType == MemberSectionType.Prismatic; } }
        /// <summary>
        /// Null slots are skipped, so a joint with no braces depends only on the beam.
        /// </summary>
        public bool AreSymmetricFlangesMembers { get { return m_beam.SymmetricFlangesMember && m_braces.All(b => b == null || b.SymmetricFlangesMember); } }
        public IBeam Beam { get { return m_beam; } }
        public IBrace Brace1 { get { return m_braces[0]; } }
        public IBrace Brace2 { get { return m_braces[1]; } }
        public IBrace Brace3 { get { return m_braces[2]; } }
        public IBrace Brace4 { get { return m_braces[3]; } }
        /// <summary>
        /// True when either upper slot is filled, for example only brace 2 present.
        /// </summary>
        public bool HasUpperBraces { get { return m_braces[0] != null || m_braces[1] != null; } }
        /// <summary>
        /// True when either lower slot, 3 or 4, is filled.
        /// </summary>
        public bool HasLowerBraces { get { return m_braces[2] != null || m_braces[3] != null; } }
        public IBrace[] Braces { get { return m_braces; } }
    }
}
