/*
 * Declares an empty COM-visible class with a fixed GUID and ProgId, built through its
 * parameterless constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionGraphics
{
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true), Guid("F5ADC64C-067D-4088-9200-94378DBB271B"),
    ProgId("Bentley.ConnectionGraphics.Dummy")]
    public class Dummy
    {
        public Dummy() { }
    }
}
