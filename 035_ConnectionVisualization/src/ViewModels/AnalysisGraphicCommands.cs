/*
 * Wraps five analysis-graphic actions as UICommand objects for toolbar binding: load cases, major
 * axis, minor axis, concrete stress and anchor tension. Each execute handler forwards to the
 * matching method of the IModelGraphicAnalysisActions given to the constructor. Each can-execute
 * handler returns true, so the commands never disable themselves. The commands are built once in
 * the constructor and exposed through read-only properties.
 */
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    class AnalysisGraphicCommands
    {
            /// <summary>
            /// Stored as given and dereferenced only when a command executes, not at construction.
            /// </summary>
            private readonly IModelGraphicAnalysisActions mActions;
            private readonly ICommand mLoadCases;
            private readonly ICommand mMajorAxis;
            private readonly ICommand mMinorAxis;
            private readonly ICommand mConcreteStress;
            private readonly ICommand mAnchorTension;
            private void POnLoadCasesExecute(object Sender)
            {
                mActions.LoadCases();
            }
            /// <summary>
            /// Returning true keeps the bound control enabled. To make availability depend on
            /// state, change these handlers and call UICommand.RaiseCanExecuteChanged, since
            /// nothing else raises the event.
            /// </summary>
            private bool POnLoadCasesCanExecute(object Sender)
            {
                return true;
            }
            private void POnMajorAxisExecute(object Sender)
            {
                mActions.MajorAxis();
            }
            private bool POnMajorAxisCanExecute(object Sender)
            {
                return true;
            }
            private void POnMinorAxisExecute(object Sender)
            {
                mActions.MinorAxis();
            }
            private bool POnMinorAxisCanExecute(object Sender)
            {
                return true;
            }
            private void POnConcreteStressExecute(object Sender)
            {
                // Forwards to ConcreteStrees, the member name the actions interface uses.
                mActions.ConcreteStrees();
            }
            private bool POnConcreteStressCanExecute(object Sender)
            {
                return true;
            }
            private void POnAnchorTensionExecute(object Sender)
            {
                mActions.AnchorTension();
            }
            private bool POnAnchorTensionCanExecute(object Sender)
            {
                return true;
            }
            /// <summary>
            /// Every handler ignores its command parameter, named Sender.
            /// </summary>
            public AnalysisGraphicCommands(IModelGraphicAnalysisActions Actions)
            {
                mActions = Actions;
                mLoadCases = new UICommand(POnLoadCasesExecute, POnLoadCasesCanExecute);
                mMajorAxis = new UICommand(POnMajorAxisExecute, POnMajorAxisCanExecute);
                mMinorAxis = new UICommand(POnMinorAxisExecute, POnMinorAxisCanExecute);
                mConcreteStress = new UICommand(POnConcreteStressExecute, POnConcreteStressCanExecute);
                mAnchorTension = new UICommand(POnAnchorTensionExecute, POnAnchorTensionCanExecute);
            }
            public ICommand LoadCases
            {
                get { return mLoadCases; }
            }
            public ICommand MajorAxis
            {
                get { return mMajorAxis; }
            }
            public ICommand MinorAxis
            {
                get { return mMinorAxis; }
            }
            public ICommand ConcreteStress
            {
                get { return mConcreteStress; }
            }
            public ICommand AnchorTension
            {
                get { return mAnchorTension; }
            }
        }
    }
