/*
 * Bundles what a splice design run needs: an AASHTO design code built from the design parameters,
 * an optional optimizer and a connection designer. The constructor creates them in order. The code
 * comes first, then the optimizer only when the configuration asks for optimization, then a
 * capacity calculator over the load cursor with the caller's load validity callback, and last the
 * designer around that calculator. Callers read the results through the three properties, and
 * Optimizer stays null when optimization is off.
 */
using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;

namespace AASHTOConnectionDesign.Builders
{
    class AASHTO_10_DesignObjects
    {
        readonly DesignCodeAASHTO mDesignCode;
        readonly SteelFrameConnectionOptimizer mOptimizer;
        readonly ConnectionDesigner mDesigner;

        DesignConfiguration mConfiguration;

        DesignCodeAASHTO CreateDesignCode(DesignParametersAASHTO designParameters)
        {
            DesignCodeAASHTO designCode = new DesignCodeAASHTO(designParameters);
            return designCode;
        }

        ConnectionDesigner GetDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
        {
            // Without a reporter the plain designer is used; with one, the reporting subclass gets
            // the same collector and calculator plus the reporter.
            if (reporter == null)
                return new ConnectionDesigner(collector, calculator);


            return new ConnectionDesignerReporter(collector, calculator, reporter);
        }

        SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The optimizer takes its ratio limit from DesignCalculator.UserMaxRatio as it stands
            // when this object is built.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        public AASHTO_10_DesignObjects(DesignConfiguration configuration, AASHTODesignCode designCode, LoadsCursor loadsCursor, IsValidLoadDelegate onIsValidLoad,DesignParametersAASHTO designParameters)
        {
            mConfiguration = configuration;

            mDesignCode = CreateDesignCode(designParameters);
            // When optimization is off mOptimizer is left null, and that null is passed on to the
            // builders.
            if (configuration.Optimization)
            {
                mOptimizer = CreateOptimizer();
            }

            CapacitySolicitationCalculator calculator = new CapacitySolicitationCalculator(loadsCursor);
            calculator.OnIsValidLoad = onIsValidLoad;
            mDesigner = GetDesigner(mConfiguration.ResultsCollector, calculator, configuration.DesignReporter);
        }

        public DesignCodeAASHTO DesignCode
        {
            get { return mDesignCode; }
        }

        public SteelFrameConnectionOptimizer Optimizer
        {
            get { return mOptimizer; }
        }

        public ConnectionDesigner Designer
        {
            get { return mDesigner; }
        }
    }
}
