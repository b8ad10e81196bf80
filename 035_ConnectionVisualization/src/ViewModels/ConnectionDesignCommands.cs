/*
 * Wraps the four connection design actions (adjust geometry, optimize, report results, report
 * data) as ICommand objects that toolbar buttons can bind to. The constructor builds each
 * UICommand once from a pair of private handlers. Each execute handler ignores its parameter and
 * forwards to the matching IConnectionDesignActions method. Each can-execute handler returns true,
 * so the commands never disable themselves. The properties return those same instances on every
 * read.
 */
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    public class ConnectionDesignCommands
    {
        private readonly IConnectionDesignActions mActions;
        private readonly ICommand mAdjustGeometry;
        private readonly ICommand mOptimize;
        private readonly ICommand mReportResults;
        private readonly ICommand mReportData;

        void POnAdjustGeomeryExecute(object Sender)
        {
            mActions.AdjustGeometry();
        }

        bool POnAdjustGeomeryCanExecute(object Sender)
        {
            return true;
        }

        void POnOptimizeExecute(object Sender)
        {
            mActions.Optimize();
        }

        bool POnOptimizeCanExecute(object Sender)
        {
            return true;
        }

        void POnReportResultExecute(object Sender)
        {
            mActions.ReportResults();
        }

        bool POnReportResultCanExecute(object Sender)
        {
            return true;
        }

        void POnReportDataExecute(object Sender)
        {
            mActions.ReportData();
        }

        bool POnReportDataCanExecute(object Sender)
        {
            return true;
        }

        /// <summary>
        /// Actions is stored before the commands are built, and the handlers read it only when a
        /// command executes, so it is used as passed in.
        /// </summary>
        public ConnectionDesignCommands(IConnectionDesignActions Actions)
        {
            mActions = Actions;

            mAdjustGeometry = new UICommand(POnAdjustGeomeryExecute, POnAdjustGeomeryCanExecute);
            mOptimize = new UICommand(POnOptimizeExecute, POnOptimizeCanExecute);
            mReportResults = new UICommand(POnReportResultExecute, POnReportResultCanExecute);
            mReportData = new UICommand(POnReportDataExecute, POnReportDataCanExecute);
        }

        public ICommand Optimize { get { return mOptimize; } }

        public ICommand AdjustGeometry { get { return mAdjustGeometry; } }

        public ICommand ReportData { get { return mReportData; } }

        public ICommand ReportResults { get { return mReportResults; } }
    } 
}
