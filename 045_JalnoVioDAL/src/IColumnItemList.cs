/*
 * A list of column items addressed by position or ID, with Add returning an int, Update and Clear.
 * Unlike most lists here, it declares no Real getters.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IColumnItemList : ILeapComp
    {
        int NumberOfColumnItems();
        int Add(IColumnItem pColItem);
        IColumnItem GetByPos(int pos);
        IColumnItem GetByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IColumnItem pColItem);
        void Clear();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
