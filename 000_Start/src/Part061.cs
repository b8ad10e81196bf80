/*
 * Drives the live-load module's data-access forwarders the way the native program does: each pass
 * allocates a native DAL object, attaches a project file DAL from the factory, connects, opens,
 * prints each bridge's extra element, and then closes and frees everything. Pass 0 opens the first
 * argument and saves it to the second; pass 1 opens that saved file. The whole handle's lifetime
 * sits within one pass.
 */
extern alias CourbonLiveLoadModule;

using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.DAL_Imp;
using LSI_DAL = CourbonLiveLoadModule::LSI_DAL;
using Module1 = CourbonLiveLoadModule::Module1;
using DalObject = CourbonLiveLoadModule::DalObject;

namespace Start.Commands
{
    /// <summary>061 live-load module: its data-access forwarders on a native DAL object, as the native program uses them, with 036's project file DAL behind them.</summary>
    public static class Part061
    {
        public const string Usage = "PROJECT.xml OUT.xml ELEMENT   (a native DAL object forwards to the project file DAL: connect, open, the bridges' extra element ELEMENT, save to OUT, close; then OUT is opened the same way)";

        public static unsafe int Run(string[] args)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                // Eight bytes of unmanaged memory hold the native object for this pass; they are
                // released only after the handle is freed.
                LSI_DAL* self = (LSI_DAL*)Marshal.AllocHGlobal(8);
                Module1.AllocDalHandle((DalObject*)self);
                // The DAL made by the factory with code 1 becomes the object the forwarders act
                // on.
                Module1.SetDalTarget((DalObject*)self, new DAL_Factory_Imp().CreateDAL(1));
                Module1.InitializeDal(self);
                Module1.ConnectDal(self, args[pass], "061");
                Console.WriteLine("connection " + Module1.GetConnectionString(self));
                Console.WriteLine("open " + Module1.OpenDal(self));
                IDAL dal = Module1.GetDalTarget((DalObject*)self);
                // Bridges are addressed by position from 1 to NumberOfBridges.
                for (int i = 1; i <= dal.NumberOfBridges(); i++)
                    Console.WriteLine("  bridge " + dal.GetBridgeByPos(i).Name() + " " + args[2] + ": " + (Module1.GetElementText(dal.GetBridgeByPos(i), args[2]) ?? "(none)"));
                Module1.DeselectAllDal(self);
                Console.WriteLine("saved " + Module1.IsDbSaved(self));
                // Only the first pass saves: it reconnects to the output path and saves there, so
                // the second pass has a file to open.
                if (pass == 0)
                {
                    Module1.ConnectDalWithCredentials(self, args[1], "Start", "", "061");
                    Module1.SaveDal(self);
                    Console.WriteLine("saved to " + Module1.GetConnectionString(self));
                }
                // Close, then free the handle, then free the memory, the reverse of the setup
                // order.
                Module1.CloseDal(self);
                Module1.FreeDalHandle((DalObject*)self);
                Marshal.FreeHGlobal((IntPtr)self);
            }
            return 0;
        }
    }
}
