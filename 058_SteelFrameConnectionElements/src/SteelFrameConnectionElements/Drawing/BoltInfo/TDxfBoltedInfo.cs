/*
 * Draws a leader annotated with bolt information and reports the bolt count through an optional
 * callback. The command id is offset by this object's location. Each Draw call passes the bolt
 * count to the drawing target together with a private relay, which forwards it to whatever handler
 * is currently assigned.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public class TDxfBoltedInfo
    {
        private readonly IDxf mDxf;
        private readonly int FLocation;
        private TOnDxfVariablesBoltInfo FOnDxfVariablesInfo;

        /// <summary>
        /// Adding FLocation lets the same arrow id map to a different command for each connection
        /// location.
        /// </summary>
        int GetCompleteCommandID(int Id)
        {
            return Id + FLocation;
        }

        /// <summary>
        /// Replaces the incoming sender with this object, and does nothing while no handler is
        /// assigned.
        /// </summary>
        private void POnDrawVariablesInfo(object Sender, int BoltsCount)
        {
            if (FOnDxfVariablesInfo != null)
            {
                FOnDxfVariablesInfo(this, BoltsCount);
            }
        }

        public TOnDxfVariablesBoltInfo OnDxfVariablesInfo
        {
            get { return FOnDxfVariablesInfo; }
            set { FOnDxfVariablesInfo = value; }
        }

        public TDxfBoltedInfo(IDxf Dxf, int Location)
        {
            mDxf = Dxf;
            FLocation = Location;
        }

        public void Draw(int ArrowId, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            mDxf.cdxfLeaderWithBoltInformation(GetCompleteCommandID(ArrowId), StartPoint, DistanceX, DistanceY, BoltsCount, POnDrawVariablesInfo);
        }
    }
}
