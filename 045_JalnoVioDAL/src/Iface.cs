/*
 * A face record of four integers, F1 to F4, each with a getter/setter overload pair.
 */
namespace JalnoVio.DAL
{
    public interface IFace : ILeapComp
    {
        int F1();
        void F1(int f1);
        int F2();
        void F2(int f2);
        int F3();
        void F3(int f3);
        int F4();
        void F4(int f4);
    }
}
