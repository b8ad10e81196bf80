/*
 * Stores a two-dimensional double array; the setter also takes an RspKinds value alongside the
 * array.
 */
namespace JalnoVio.DAL
{
    public interface ILLRsp : ILeapComp
    {
        double[,] Rsp();
        void Rsp(double[,] rsp, RspKinds rspKind);
    }
}
