/*
 * These tests drive a native DAL object's data-access forwarders, both through the 061 start
 * command and directly on raw unmanaged memory. They also check the lookup of a bridge's extra XML
 * element text. Console output is captured and restored in finally, so a failed assertion never
 * leaves Console.Out redirected.
 */
extern alias CourbonLiveLoadModule;

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;
using Start.Commands;
using Xunit;
using LSI_DAL = CourbonLiveLoadModule::LSI_DAL;
using Module1 = CourbonLiveLoadModule::Module1;
using DalObject = CourbonLiveLoadModule::DalObject;

namespace Tests.CourbonLiveLoadModuleTests
{
    /// <summary>061: the data-access forwarders of a native DAL object, with 036's project file DAL behind them, and the extra element text of a component.</summary>
    [Collection("Start console")]
    public class DalForwarderTests
    {
        /// <summary>
        /// This is the RCPierGUID text stored on bridge B1 of the example file; B2 has no such
        /// element.
        /// </summary>
        private const string Guid = "5d3c3b1e-8a7f-4c1a-9e0b-2f6d4a1c7e55";

        [Fact]
        public void ProjectIsOpenedSavedAndReloadedThroughTheNativeObject()
        {
            // A fresh GUID in the name keeps repeated or parallel runs from writing the same file.
            string saved = Path.Combine(Path.GetTempPath(), "dal061-" + System.Guid.NewGuid().ToString("N") + ".xml");
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part061.Run(new[] { LBSBinaryImportTests.BentDataTests.Example(), saved, "RCPierGUID" })); }
            finally { Console.SetOut(old); }
            // The block printed for each connection is the open result, each bridge's element text
            // (or "(none)"), and the saved flag.
            string bridges = "open 0\n  bridge B1 RCPierGUID: " + Guid + "\n  bridge B2 RCPierGUID: (none)\nsaved True\n";
            // The same block appears before and after "saved to", so reconnecting to the saved
            // copy reads back identical element text. The "\r" characters are removed so the
            // comparison does not depend on platform line endings.
            Assert.Equal("connection " + Path.GetFullPath(LBSBinaryImportTests.BentDataTests.Example()) + "\n" + bridges + "saved to " + saved + "\n"
                + "connection " + saved + "\n" + bridges, output.ToString().Replace("\r", ""));
        }

        [Fact]
        public unsafe void ForwardersWithoutATargetGiveNeutralValues()
        {
            // Eight bytes stand in for the native object's single pointer-sized slot. AllocHGlobal
            // does not zero them.
            LSI_DAL* self = (LSI_DAL*)Marshal.AllocHGlobal(8);
            try
            {
                Module1.AllocDalHandle((DalObject*)self);
                Module1.ConnectDal(self, LBSBinaryImportTests.BentDataTests.Example(), "t");
                // Even after connect and initialize, this handle has no DAL behind it. The
                // forwarders below therefore return 0, an empty string and false instead of
                // throwing.
                Module1.InitializeDal(self);
                Assert.Equal(0, Module1.OpenDal(self));
                Assert.Equal("", Module1.GetConnectionString(self));
                Assert.False(Module1.IsDbSaved(self));
                Module1.FreeDalHandle((DalObject*)self);
                // Freeing the handle writes zero back into the slot, which is why the memory can
                // still be read before FreeHGlobal.
                Assert.Equal(0L, *(long*)self);
            }
            finally { Marshal.FreeHGlobal((IntPtr)self); }
        }

        [Fact]
        public void ElementTextMatchesTheExactNameAndSkipsEmptySlots()
        {
            IDAL dal = new DAL_Factory_Imp().CreateDAL(1, LBSBinaryImportTests.BentDataTests.Example(), "t", "t");
            dal.Open();
            IBridge bridge = dal.GetBridgeByPos(1);
            // The name must match exactly, so the lower-case spelling finds nothing; an empty name
            // and a null bridge also give null.
            Assert.Null(Module1.GetElementText(bridge, "rcpierguid"));
            Assert.Null(Module1.GetElementText(bridge, ""));
            Assert.Null(Module1.GetElementText(null, "RCPierGUID"));
            XmlElement[] any = bridge.ObjModelData().Any;
            // A null slot placed before the real element shows that the lookup skips empty entries
            // instead of failing on them.
            bridge.ObjModelData().Any = new XmlElement[] { null, any[0] };
            Assert.Equal(Guid, Module1.GetElementText(bridge, "RCPierGUID"));
        }
    }
}
