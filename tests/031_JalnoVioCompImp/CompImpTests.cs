using System;
using JalnoVio.Comp_Imp;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;
using Xunit;

namespace Tests.CompImpTests
{
    public class CompImpTests
    {
        private readonly Comp_Factory_Imp factory = new Comp_Factory_Imp();

        [Fact]
        public void FactoryComponentStoresNormalizedUnitsAndReadsBackInCallerUnits()
        {
            ICoord coord = factory.CreateCoord(Length.Type.Foot);
            coord.X(10);
            Assert.Equal(3.048, ((CoordType)coord.ObjModelData()).x, 9);
            Assert.Equal(10, coord.X(), 9);

            IGirderItem item = factory.CreateGirderItem(null, Length.Type.Foot);
            item.BegOffset(2.5);
            Assert.Equal(762, ((GirderItemType)item.ObjModelData()).BegOffset, 9);
            Assert.Equal(2.5, item.BegOffset(), 9);
        }

        [Fact]
        public void EverySectionPropertyHasItsOwnStoredField()
        {
            IXSection section = factory.CreateXSection(null, Length.Type.Foot, Force.Type.Kip);
            var props = (XSPropType[])Enum.GetValues(typeof(XSPropType));
            for (int i = 0; i < props.Length; i++)
                section.XSProp(props[i], i + 1);
            for (int i = 0; i < props.Length; i++)
                Assert.Equal(i + 1, section.XSProp(props[i]), 9);
            var stored = (XSectionType)section.ObjModelData();
            Assert.Equal(1, stored.A, 9);
            Assert.Equal(14, stored.VSRatio, 9);
        }

        private static void AssertRow(double[] row)
        {
            Assert.Equal(6, row.Length);
            for (int i = 0; i < 6; i++)
                Assert.Equal(i + 1, row[i], 9);
        }

        [Fact]
        public void NonlinearResponseRowScalesByKindBothWays()
        {
            INLLRsp rsp = factory.CreateNLLRsp(null, Length.Type.Millimeter, Force.Type.Kilonewton);
            rsp.Rsp(new double[] { 1, 2, 3, 4, 5, 6 }, RspKinds.Force);
            Assert.Equal("1000 2000 3000 4 5 6", ((NLLRspType)rsp.ObjModelData()).P_Row);
            AssertRow(rsp.Rsp());

            rsp.Rsp(new double[] { 1, 2, 3, 4, 5, 6 }, RspKinds.Disp);
            Assert.Equal("0.001 0.002 0.003 4 5 6", ((NLLRspType)rsp.ObjModelData()).P_Row);
            AssertRow(rsp.Rsp());

            rsp.Rsp(new double[] { 9 }, RspKinds.Force);
            Assert.Equal(RspKinds.Disp, (RspKinds)((NLLRspType)rsp.ObjModelData()).RspKind);
        }

        [Fact]
        public void BentShapeRoundTripsAndUnknownShapesReadAsUndefined()
        {
            IDropCapBent bent = factory.CreateDropCapBent(null, Length.Type.Foot, Force.Type.Kip);
            bent.BentShapeType(EDBentShapeType.bstHammerHeadBent);
            Assert.Equal(EDBentShapeType.bstHammerHeadBent, bent.BentShapeType());

            IBent plain = factory.CreateBent(null, Length.Type.Foot, Force.Type.Kip);
            plain.BentShapeType(EDBentShapeType.bstVariableCapBent);
            Assert.Equal(EDBentShapeType.bstUndefined, plain.BentShapeType());
        }

        [Fact]
        public void StepHeightsStoredAsTextReadBackAndUnsetReadsZero()
        {
            ISSConnItem conn = factory.CreateSSConnItem(null, Length.Type.Foot, Force.Type.Kip);
            Assert.Equal(0, conn.MinStepHeight());
            conn.MinStepHeight(1.5);
            conn.MinBeamSeatDepth(0.5);
            Assert.Equal(1.5, conn.MinStepHeight(), 9);
            Assert.Equal(0.5, conn.MinBeamSeatDepth(), 9);
        }
    }
}
