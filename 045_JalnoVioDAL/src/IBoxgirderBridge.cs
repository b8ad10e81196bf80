/*
 * Extends IBridge with box-girder settings: a string value, an analysis type, a girder count and a
 * UseGirShrFac flag. AnalysisTypeSpecified can only be read, since no matching setter is declared.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    #region Interface
    public interface IBoxgirderBridge : IBridge
    {
        string BoxGirder_Var_A();
        void BoxGirder_Var_A(string str);
        BoxAnalysisTypes AnalysisType();
        void AnalysisType(BoxAnalysisTypes type);
        int GirdersNumber();
        void GirdersNumber(int count);
        [return: MarshalAs(UnmanagedType.U1)]
        bool UseGirShrFac();
        void UseGirShrFac([MarshalAs(UnmanagedType.U1)] bool val);
        [return: MarshalAs(UnmanagedType.U1)]
        bool AnalysisTypeSpecified();
    }

    #endregion
}
