/*
 * Records one candidate connection for a model joint, with the ratio and status it reached, and
 * ranks it against another candidate through BetterThan. The ranking dispatches first on this
 * candidate's status and then on the other's. Ratios are compared through CheckStatus only when
 * both candidates have the same status and that status is not NotDesigned.
 */
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    internal class ModelJointConnection : IModelJointConnection
    {
        private readonly CDFConnection mConnection;
        private readonly string mConnectionClassName;
        private readonly double mRatio;
        private readonly StatusType mStatus;

        /// <summary>
        /// HasWarnings beats NotDesigned and NoGood and loses to OK; against another HasWarnings it
        /// wins only when the ratio test passes.
        /// </summary>
        private bool CheckStatusWarningsWithOtherStatus(IModelJointConnection Other)
        {
            switch (Other.Status)
            {
                case StatusType.NotDesigned:
                    return true;
                case StatusType.OK:
                    return false;
                case StatusType.HasWarnings:
                    return CheckStatus(Other.Ratio);
                case StatusType.NoGood:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// OK wins over every other status and over another OK only when it passes the ratio test.
        /// </summary>
        private bool CheckStatusOKWithOtherStatus(IModelJointConnection Other)
        {
            switch (Other.Status)
            {
                case StatusType.NotDesigned:
                    return true;
                case StatusType.OK:
                    return CheckStatus(Other.Ratio);
                case StatusType.HasWarnings:
                    return true;
                case StatusType.NoGood:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// NoGood beats NotDesigned, and beats another NoGood only when the ratio test passes; it
        /// loses to OK and HasWarnings.
        /// </summary>
        private bool CheckStatusNoGoodWithOtherStatus(IModelJointConnection Other)
        {
            switch (Other.Status)
            {
                case StatusType.NotDesigned:
                    return true;
                case StatusType.OK:
                    return false;
                case StatusType.HasWarnings:
                    return false;
                case StatusType.NoGood:
                    return CheckStatus(Other.Ratio);
                default:
                    return false;
            }
        }

        /// <summary>
        /// NotDesigned beats only another NotDesigned, and does so without comparing ratios.
        /// </summary>
        private bool CheckStatusNotDesignedWithOtherStatus(IModelJointConnection Other)
        {
            switch (Other.Status)
            {
                case StatusType.NotDesigned:
                    return true;
                case StatusType.OK:
                    return false;
                case StatusType.HasWarnings:
                    return false;
                case StatusType.NoGood:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The ratio test is true when the other ratio is at least this one and no more than
        /// UserMaxRatio, compared exactly without MathEx.ZERO. Example with UserMaxRatio 1.0 and
        /// this ratio 0.6: another ratio of 0.8 passes, 0.5 fails and 1.2 fails.
        /// </summary>
        private bool CheckStatus(double Ratio)
        {
            if (Ratio < mRatio || Ratio > DesignCalculator.UserMaxRatio)
                return false;
            return true;
        }

        public ModelJointConnection(
          CDFConnection Connection,
          string ConnectionClassName,
          double Ratio,
          StatusType Status)
        {
            mConnection = Connection;
            mConnectionClassName = ConnectionClassName;
            mRatio = Ratio;
            mStatus = Status;
        }

        /// <summary>
        /// These interface members are implemented explicitly, so Connection, Ratio, Status and
        /// BetterThan are reachable only through IModelJointConnection, while ConnectionClassName
        /// is public.
        /// </summary>
        CDFConnection IModelJointConnection.Connection => mConnection;

        double IModelJointConnection.Ratio => mRatio;

        StatusType IModelJointConnection.Status => mStatus;

        public string ConnectionClassName => mConnectionClassName;

        bool IModelJointConnection.BetterThan(IModelJointConnection Other)
        {
            // A status value not listed makes this candidate lose.
            switch (mStatus)
            {
                case StatusType.NotDesigned:
                    return CheckStatusNotDesignedWithOtherStatus(Other);
                case StatusType.OK:
                    return CheckStatusOKWithOtherStatus(Other);
                case StatusType.HasWarnings:
                    return CheckStatusWarningsWithOtherStatus(Other);
                case StatusType.NoGood:
                    return CheckStatusNoGoodWithOtherStatus(Other);
                default:
                    return false;
            }
        }
    }
}
