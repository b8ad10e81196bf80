/*
 * Checks components made by Comp_Factory_Imp. Each component is created with the caller's length
 * and force units, stores values in the object model record returned by ObjModelData in that
 * record's own units, and converts them back when they are read. The tests set values through the
 * component, cast and inspect the record, then read back through the component, so both directions
 * of each conversion are checked. Some tests serialize the record with XmlSerializer to see what
 * is written, and one builds a column list on a real data layer.
 */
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
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so no test shares this factory's
        /// components with another.
        /// </summary>
        private readonly Comp_Factory_Imp factory = new Comp_Factory_Imp();

        [Fact]
        public void FactoryComponentStoresNormalizedUnitsAndReadsBackInCallerUnits()
        {
            // Foot is the caller's unit, so X(10) means 10 ft.
            ICoord coord = factory.CreateCoord(Length.Type.Foot);
            coord.X(10);
            // The record holds metres: 10 ft × 0.3048 = 3.048.
            Assert.Equal(3.048, ((CoordType)coord.ObjModelData()).x, 9);
            Assert.Equal(10, coord.X(), 9);

            IGirderItem item = factory.CreateGirderItem(null, Length.Type.Foot);
            item.BegOffset(2.5);
            // The girder item's record holds millimetres instead: 2.5 ft × 304.8 = 762.
            Assert.Equal(762, ((GirderItemType)item.ObjModelData()).BegOffset, 9);
            Assert.Equal(2.5, item.BegOffset(), 9);
        }

        [Fact]
        public void EverySectionPropertyHasItsOwnStoredField()
        {
            IXSection section = factory.CreateXSection(null, Length.Type.Foot, Force.Type.Kip);
            var props = (XSPropType[])Enum.GetValues(typeof(XSPropType));
            // Each property gets a different value, i + 1, so if two properties shared a stored
            // field, one of the reads below would return the other's value.
            for (int i = 0; i < props.Length; i++)
                section.XSProp(props[i], i + 1);
            for (int i = 0; i < props.Length; i++)
                Assert.Equal(i + 1, section.XSProp(props[i]), 9);
            var stored = (XSectionType)section.ObjModelData();
            // A is first in the enum's order and so was given 1; VSRatio is fourteenth and was
            // given 14.
            Assert.Equal(1, stored.A, 9);
            Assert.Equal(14, stored.VSRatio, 9);
        }

        /// <summary>
        /// Checks a six-entry response row read back in the caller's units; the rows written in the
        /// test below are 1 to 6.
        /// </summary>
        private static void AssertRow(double[] row)
        {
            Assert.Equal(6, row.Length);
            for (int i = 0; i < 6; i++)
                Assert.Equal(i + 1, row[i], 9);
        }

        [Fact]
        public void NonlinearResponseRowScalesByKindBothWays()
        {
            // Millimetre and kilonewton are the caller's units here, so the scale factors are 1000
            // and 1/1000.
            INLLRsp rsp = factory.CreateNLLRsp(null, Length.Type.Millimeter, Force.Type.Kilonewton);
            rsp.Rsp(new double[] { 1, 2, 3, 4, 5, 6 }, RspKinds.Force);
            // The row is stored as text separated by spaces; for a force row, only the first three
            // entries are multiplied by 1000 and the last three are stored as given.
            Assert.Equal("1000 2000 3000 4 5 6", ((NLLRspType)rsp.ObjModelData()).P_Row);
            AssertRow(rsp.Rsp());

            rsp.Rsp(new double[] { 1, 2, 3, 4, 5, 6 }, RspKinds.Disp);
            // For a displacement row, the same first three entries are divided by 1000 instead.
            Assert.Equal("0.001 0.002 0.003 4 5 6", ((NLLRspType)rsp.ObjModelData()).P_Row);
            AssertRow(rsp.Rsp());
            // The kind is written into the serialized record along with the row.
            Assert.Contains(">Disp</RspKind>", Stored<NLLRspType>(rsp));

            // A one-entry row is not a full row; after it, the stored kind is still Disp rather
            // than Force.
            rsp.Rsp(new double[] { 9 }, RspKinds.Force);
            Assert.Equal(RspKinds.Disp, (RspKinds)((NLLRspType)rsp.ObjModelData()).RspKind);
        }

        [Fact]
        public void LiveLoadResponseTableReadsBackInCallerUnitsForEitherKind()
        {
            ILLRsp rsp = factory.CreateLLRsp(null, Length.Type.Foot, Force.Type.Kip);
            // A 9 × 12 table holding the distinct values 1 to 108, so a swapped row or column
            // would show up in the comparison.
            var table = new double[9, 12];
            for (int r = 0; r < 9; r++)
                for (int c = 0; c < 12; c++)
                    table[r, c] = r * 12 + c + 1;
            // The round trip is checked for both kinds, because the kind selects how the entries
            // are scaled.
            foreach (RspKinds kind in new[] { RspKinds.Force, RspKinds.Disp })
            {
                rsp.Rsp(table, kind);
                double[,] back = rsp.Rsp();
                for (int r = 0; r < 9; r++)
                    for (int c = 0; c < 12; c++)
                        Assert.Equal(table[r, c], back[r, c], 6);
            }
            // The table was last stored as a displacement table; its first entry, 1 ft, is held as
            // 0.3048.
            Assert.StartsWith("0.3048 ", ((LLRspType)rsp.ObjModelData()).P_Row);
        }

        [Fact]
        public void EachBentKindKeepsItsOwnShapesUnderTheModelNameAndStoresOthersAsUndefined()
        {
            // Each bent kind is paired with a shape it must keep and the number of shapes it keeps
            // in all: 8, 10, 10, 10 and 9.
            var kinds = new (IBent bent, EDBentShapeType own, int kept)[]
            {
                (factory.CreateBent(null, Length.Type.Foot, Force.Type.Kip), EDBentShapeType.bstStraightCapBent, 8),
                (factory.CreateDropCapBent(null, Length.Type.Foot, Force.Type.Kip), EDBentShapeType.bstTaperedCapBent, 10),
                (factory.CreateDropCapBentPile(null, Length.Type.Foot, Force.Type.Kip), EDBentShapeType.bstPileBent, 10),
                (factory.CreateDropCapBentWall(null, Length.Type.Foot, Force.Type.Kip), EDBentShapeType.bstPierType2SideDrainsBent, 10),
                (factory.CreateIntegralBent(null, Length.Type.Foot, Force.Type.Kip), EDBentShapeType.bstIntegralCapBent, 9),
            };
            foreach (var (bent, own, kept) in kinds)
            {
                int count = 0;
                // Every shape in the enum is tried on each bent.
                foreach (EDBentShapeType shape in Enum.GetValues(typeof(EDBentShapeType)))
                {
                    bent.BentShapeType(shape);
                    OM_EDBentShapeType stored = ((BentType)bent.ObjModelData()).BentShapeType;
                    // A shape the bent keeps reads back as set and is stored under the model enum
                    // member of the same name; any other shape is stored as bstUndefined.
                    if (bent.BentShapeType() == shape)
                    {
                        Assert.Equal(shape.ToString(), stored.ToString());
                        count++;
                    }
                    else
                        Assert.Equal(OM_EDBentShapeType.bstUndefined, stored);
                }
                Assert.Equal(kept, count);
                // The bent's own shape is set last and must read back unchanged.
                bent.BentShapeType(own);
                Assert.Equal(own, bent.BentShapeType());
            }
        }

        [Fact]
        public void RebarGroupReferenceAndHookKeepTheirMeaningInTheModel()
        {
            IRebarGroup group = factory.CreateRebarGroup(null, Length.Type.Millimeter, Force.Type.Kilonewton);
            var stored = (RebarGroupType)group.ObjModelData();
            // A new group reads NotLocatedBySpreadOrINC before anything is set.
            Assert.Equal(RebarRefTypes.NotLocatedBySpreadOrINC, group.LocatedFrom());
            group.LocatedFrom(RebarRefTypes.Rite);
            Assert.Equal(OM_RebarRefType.Rite, stored.LocatedFrom);
            Assert.Equal(RebarRefTypes.Rite, group.LocatedFrom());
            group.LocatedFrom(RebarRefTypes.Top);
            // Top is not kept: setting it leaves the group reading NotLocatedBySpreadOrINC, not
            // Rite.
            Assert.Equal(RebarRefTypes.NotLocatedBySpreadOrINC, group.LocatedFrom());

            group.Hook(HookSideTypes.Rear);
            Assert.Equal(OM_HookSideType.Rear, stored.Hook);
            Assert.Equal(HookSideTypes.Rear, group.Hook());
            group.Hook(HookSideTypes.Left90);
            // Left90 is not kept either, and the earlier Rear remains.
            Assert.Equal(HookSideTypes.Rear, group.Hook());
        }

        [Fact]
        public void StepHeightsStoredAsTextReadBackAndUnsetReadsZero()
        {
            ISSConnItem conn = factory.CreateSSConnItem(null, Length.Type.Foot, Force.Type.Kip);
            // An unset step height reads 0.
            Assert.Equal(0, conn.MinStepHeight());
            conn.MinStepHeight(1.5);
            conn.MinBeamSeatDepth(0.5);
            Assert.Equal(1.5, conn.MinStepHeight(), 9);
            Assert.Equal(0.5, conn.MinBeamSeatDepth(), 9);
        }

        /// <summary>
        /// Builds a column item on the given data layer with the given ID and position; a null id
        /// leaves the item without an ID.
        /// </summary>
        private IColumnItem Column(IDAL dal, string id, int position)
        {
            IColumnItem item = factory.CreateColumnItem(dal, Length.Type.Foot);
            item.ObjModelData().ObjectID = id;
            item.Position(position);
            return item;
        }

        [Fact]
        public void ListTakesItemsAfterOneWithoutIdAndSortsAnItemIntoAFreedSlot()
        {
            IDAL dal = new JalnoVio.DAL_Imp.DAL_Factory_Imp().CreateDAL(1);
            IColumnItemList list = factory.CreateColumnItemList(dal, Length.Type.Foot);
            // The first column has no ID; the columns added after it still enter the list.
            list.Add(Column(dal, null, 1));
            list.Add(Column(dal, "3", 3));
            // Column 2 is added after column 3, so it has to be sorted ahead of it.
            list.Add(Column(dal, "2", 2));
            // Deleting position 1 removes the column without an ID, which frees the first slot.
            list.DeleteByPos(1);
            list.Add(Column(dal, "4", 4));
            // Three columns remain, and positions 1 to 3 hold the columns placed at 2, 3 and 4, in
            // that order.
            Assert.Equal(3, list.NumberOfColumnItems());
            for (int i = 1; i <= 3; i++)
                Assert.Equal(i + 1, list.GetByPos(i).Position());
        }

        [Fact]
        public void WeightSpacingAndAngleAreStoredInTheRecordsOwnUnits()
        {
            IReinforcementItem rebar = factory.CreateReinforcementItem(null, Length.Type.Foot, Force.Type.Kip);
            rebar.SpacingToNext(1);
            // Spacing of 1 ft is stored as 12, so the record holds inches.
            Assert.Equal(12, ((ReinforcementItemType)rebar.ObjModelData()).SpacingToNext, 9);

            IOGDiaphragmType diaphragm = factory.CreateOGDiaphragmType(null, Length.Type.Foot);
            diaphragm.Angle(30);
            // The angle is stored as given, with no conversion.
            Assert.Equal(30, ((OGDiaphragmType)diaphragm.ObjModelData()).Angle, 9);

            ICrashBarrier barrier = factory.CreateCrashBarrier(null, Length.Type.Foot, Force.Type.Kip);
            barrier.SetWeight(2);
            // A weight of 2 in kips is stored as 2000.
            Assert.Equal(2000, ((CrashBarrierType)barrier.ObjModelData()).Weight, 6);

            IRailing railing = factory.CreateRailing(null, Length.Type.Inch, Force.Type.Pound);
            railing.SetWeight(100);
            // With inch and pound units, a weight of 100 is stored as 1.2: 100 × 12 / 1000.
            Assert.Equal(1.2, ((RailingType)railing.ObjModelData()).Weight, 9);

            IWearingSurface surface = factory.CreateWearingSurface(null, Length.Type.Foot, Force.Type.Kilonewton);
            surface.SetWeight(2);
            // With kilonewtons, a weight of 2 is stored as 2000.
            Assert.Equal(2000, ((WearingSurfaceType)surface.ObjModelData()).Weight, 6);
        }

        /// <summary>
        /// Serializes a component's record as type T to XML text, so a test can check which
        /// elements are written.
        /// </summary>
        private static string Stored<T>(ILeapComp comp)
        {
            var text = new System.IO.StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(text, comp.ObjModelData());
            return text.ToString();
        }

        [Fact]
        public void TruckStepsAndSegmentShapeAreWrittenWhenStored()
        {
            ITruck truck = factory.CreateTruck(null, Length.Type.Foot, Force.Type.Kip);
            truck.Steps(4);
            // The step count of 4 appears as the text of the Steps element.
            Assert.Contains(">4</Steps>", Stored<TruckType>(truck));

            IBCtoECSegment segment = factory.CreateBCtoECSegment(Length.Type.Foot);
            segment.Shape(BCtoECShapeTypes.Arc);
            // The shape is written by its enum name, Arc.
            Assert.Contains(">Arc</shape>", Stored<BCtoECSegmentType>(segment));
        }
    }
}
