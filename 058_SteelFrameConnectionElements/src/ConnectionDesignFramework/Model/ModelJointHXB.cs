using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Joint of horizontal braces diagonals (X).
    /// </summary>
    public class ModelJointHXB : SteelFrameModelJoint, IModelJointHXB
    {
        /// <summary>
        /// Fixed at four braces; Equals and the Brace1 to Brace4 accessors rely on indices 0 to 3.
        /// </summary>
        readonly HorizontalBrace[] m_braces = new HorizontalBrace[4];

        /// <summary>
        /// Extract the model information.
        /// </summary>
        public ModelJointHXB(
            int ID,
            IModelJointDesignLoadsInformation LoadsData,
            IConnectionDatabase connectionDatabase,
            SteelFrameConnectionsClasses Classes)
            :
            base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_braces[0] = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[1] = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[2] = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[3] = new HorizontalBrace(LoadsData.LoadsCount, connectionDatabase);
        }

        /// <summary>
        /// Get JointType.
        /// </summary>
        public override SteelFrameConnectionElements.JointType JointType
        {
            get { return JointType.HorizontalXBraces; }
        }

        /// <summary>
        /// Performs a comparison of two ModelJointHXB objects.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointHXB))
                return false;

            IModelJointHXB other = Joint as IModelJointHXB;

            // Braces are compared slot by slot, so the same four braces in another order compare
            // unequal. other.Braces must have at least four entries or indexing throws.
            for (int i = 0; i < m_braces.Length; i++)
			{
                if (((m_braces[i] == null) != (other.Braces[i] == null)) ||
                    ((m_braces[i] != null) && (other.Braces[i] != null) && (!m_braces[i].Equals(other.Braces[i], ComparisonMethod))))
					return false;
			}

            return true;
        }

        /// <summary>
        /// Create an object capable of assigning a connection to this joint.
        /// </summary>
        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetAssigner(ConnectionClassTemplates);
        }
		
        /// <summary>
        /// Gets the Horizontal Braces
        /// </summary>
        public IHorizontalBrace[] Braces
        {
            // Returns the internal array itself, so callers can replace braces in this joint.
            get { return m_braces; }
        }
		
		/// <summary>
        /// Gets the Brace 1.
        /// </summary>
        public IHorizontalBrace Brace1
        {
            get { return m_braces[0]; }
        }
		
        /// <summary>
        /// Gets the Brace 2.
        /// </summary>
        public IHorizontalBrace Brace2
        {
            get { return m_braces[1]; }
        }
        /// <summary>
        /// Gets the Brace 3.
        /// </summary>
        public IHorizontalBrace Brace3
        {
            get { return m_braces[2]; }
        }
        /// <summary>
        /// Gets the Brace 4.
        /// </summary>
        public IHorizontalBrace Brace4
        {
            get { return m_braces[3]; }
        }
    }
}
