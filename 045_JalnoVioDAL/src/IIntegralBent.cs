/*
 * Describes an integral bent as an IBent with depth, width, four lengths, a girder count, an
 * overhang and Y4/Y5/Z4/Z5 values. It also holds two top elevation specifications, points of
 * interest and reinforcement. POIs and reinforcement have Real accessors, and unlike IDropCapBent
 * there is no cap girder member.
 */
namespace JalnoVio.DAL
{
    public interface IIntegralBent : IBent
    {
        /// <summary>
        /// MinDepth, Depth2 and Depth3 are three separate depth values.
        /// </summary>
        double MinDepth();
        void MinDepth(double a);
        double Depth2();
        void Depth2(double a);
        double Depth3();
        void Depth3(double a);
        double Width();
        void Width(double a);
        /// <summary>
        /// Four lengths are stored independently.
        /// </summary>
        double Length();
        void Length(double a);
        double Length2();
        void Length2(double a);
        double Length3();
        void Length3(double a);
        double Length4();
        void Length4(double a);
        /// <summary>
        /// The number of girders is stored as an int on the bent itself.
        /// </summary>
        int NumGirders();
        void NumGirders(int num);
        double LeftOvrHang();
        void LeftOvrHang(double a);
        IElevationSpecification ElevTopLeftCenter();
        void ElevTopLeftCenter(IElevationSpecification pElevSpec);
        IElevationSpecification ElevTopRiteCenter();
        void ElevTopRiteCenter(IElevationSpecification pElevSpec);
        ICompPOIList CompPOIList();
        void CompPOIList(ICompPOIList pPOIList);
        IReinforcementItemList ReinforcementItemList();
        void ReinforcementItemList(IReinforcementItemList pReinforcementItemList);
        /// <summary>
        /// The Y4, Y5, Z4 and Z5 values are plain doubles with getter/setter overloads.
        /// </summary>
        double Y4();
        void Y4(double y);
        double Y5();
        void Y5(double y);
        double Z4();
        void Z4(double z);
        double Z5();
        void Z5(double z);
        ICompPOIList RealCompPOIList();
        IReinforcementItemList RealReinforcementItemList();
    }
}
