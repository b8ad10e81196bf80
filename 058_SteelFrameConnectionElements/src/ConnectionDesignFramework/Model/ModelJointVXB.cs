/*
 * Models a vertical X-brace joint as four braces held in a fixed-size array, each built with the
 * joint's load count and database. Equality checks the other joint's type and then passes both
 * brace arrays, with the caller's comparison method, to the base helper BracesEqual. The assigner
 * is the gusset one. Brace1 to Brace4 and Braces all expose the same four array entries.
 */
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Four braces crossing in a vertical X.
    /// </summary>
    public class ModelJointVXB : SteelFrameModelJoint, IModelJointVXB
    {
        /// <summary>
        /// Always exactly four entries, set in the constructor; Brace1 to Brace4 read indexes 0 to
        /// 3.
        /// </summary>
        private readonly Brace[] m_braces;

        public ModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData, IConnectionDatabase connectionDatabase, SteelFrameConnectionsClasses Classes)
            : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_braces = new[]
            {
                new Brace(LoadsData.LoadsCount, connectionDatabase),
                new Brace(LoadsData.LoadsCount, connectionDatabase),
                new Brace(LoadsData.LoadsCount, connectionDatabase),
                new Brace(LoadsData.LoadsCount, connectionDatabase)
            };
        }

        public override JointType JointType
        {
            get { return JointType.XBraces; }
        }

        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointVXB))
                return false;
            // The as-cast cannot yield null here because of the type test above.
            return BracesEqual(m_braces, (Joint as IModelJointVXB).Braces, ComparisonMethod);
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetAssigner(ConnectionClassTemplates);
        }

        /// <summary>
        /// All returns true only when every brace has symmetric flanges, so one asymmetric brace
        /// makes this false.
        /// </summary>
        public bool AreSymmetricFlangesMembers { get { return m_braces.All(b => b.SymmetricFlangesMember); } }
        public IBrace Brace1 { get { return m_braces[0]; } }
        public IBrace Brace2 { get { return m_braces[1]; } }
        public IBrace Brace3 { get { return m_braces[2]; } }
        public IBrace Brace4 { get { return m_braces[3]; } }
        /// <summary>
        /// Returns the array field itself, so replacing an element through it changes what Brace1
        /// to Brace4 return.
        /// </summary>
        public IBrace[] Braces { get { return m_braces; } }
    }
}
