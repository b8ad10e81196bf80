/*
 * Describes a footing as an ICompWithDim with an enum type and shape, several dimension values,
 * piles, scour, crash wall data and a sloped top. Most values are getter/setter overloads. Scour
 * uses SetScour and GetScour, and piles also have a RealPileItemList accessor.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IFooting : ICompWithDim
    {
        /// <summary>
        /// Type and shape are separate enums, FootingTypes and FootingShapes.
        /// </summary>
        FootingTypes Type();
        void Type(FootingTypes type);
        FootingShapes Shape();
        void Shape(FootingShapes shape);
        /// <summary>
        /// Four widths plus strap height, length, radius and thickness are plain doubles; which
        /// ones apply depends on the implementation.
        /// </summary>
        double Width1();
        void Width1(double width);
        double Width2();
        void Width2(double width);
        double Width3();
        void Width3(double width);
        double Width4();
        void Width4(double width);
        double StrapHeight();
        void StrapHeight(double strapHeight);
        double Length();
        void Length(double length);
        double Radius();
        void Radius(double radius);
        double Thickness();
        void Thickness(double thickness);

        /// <summary>
        /// Piles are held as an IPileItemList.
        /// </summary>
        IPileItemList PileItemList();
        void PileItemList(IPileItemList pPileItemList);
        /// <summary>
        /// Scour is write-only here; GetScour further down reads it back.
        /// </summary>
        void SetScour(double scour);

        /// <summary>
        /// Crash wall information is a single ICrashWallItem rather than a list.
        /// </summary>
        ICrashWallItem CrashWallInfo();
        void CrashWallInfo(ICrashWallItem pCrashWallItem);

        /// <summary>
        /// Slope height and top width/length describe the top of the footing separately from the
        /// base Width1 and Length values.
        /// </summary>
        double SlopeHeight();
        void SlopeHeight(double slopeHeight);
        double TopWidth();
        void TopWidth(double width);
        double TopLength();
        void TopLength(double length);
        IPileItemList  RealPileItemList();
        double GetScour();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
