/*
 * Draws a weld symbol as a single block: a reference line, filled triangles above and/or below it,
 * an optional circle at its start and an optional tail at its end, with text placeholders
 * requested through a callback. dxfWeldFillet moves the local frame to the start point, then calls
 * the text, line and symbol helpers in that order. Each helper checks the current transform to
 * decide whether the line runs along local x or local y. The symbol code chosen at construction
 * selects which parts are drawn.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Drawing.WeldedPlate
{
    public class TDxfWelded
    {
        /// <summary>
        /// Symbol codes by name; a fillet is drawn filled on both sides of the reference line.
        /// </summary>
        public enum Symbol
        {
            FILLET = dxfConnectionConstants.DXF_WELD_SYMBOL_FILLED_BOTH
        }

        /// <summary>
        /// Drawing target shared by every helper; they depend on the transform that dxfWeldFillet
        /// sets up on its matrix stack.
        /// </summary>
        private readonly IDxf mDxf;

        /// <summary>
        /// Symbol code tested against filledTop, filledBottom, 4 and 5 to choose what is drawn.
        /// </summary>
        protected int FSymbol;

        /// <summary>
        /// Callback for text placeholders; when it is null, LaunchDxfVariables emits no text.
        /// </summary>
        protected TOnDxfVariable FOnDxfVariable;

        /// <summary>
        /// Codes that get a triangle and text above the line; 3 and 5 are also in filledBottom, so
        /// they are drawn on both sides.
        /// </summary>
        private static readonly List<int> filledTop = new List<int>
        {
            1,
            3,
            5
        };

        private static readonly List<int> filledBottom = new List<int>
        {
            2,
            3,
            4,
            5
        };

        /// <summary>
        /// Emits up to two left-justified text entities: one above the line, bottom-aligned at the
        /// entity spacing, and one below it, top-aligned at minus that spacing. The pushed and
        /// popped attributes keep the justification from reaching the line drawing that follows.
        /// </summary>
        private void LaunchDxfVariables(xyz StartPoint, int Location, int VarName, bool RightSide)
        {
            if (FOnDxfVariable == null)
            {
                return;
            }
            if (!RightSide)
            {
                GetBaseLineLength();
            }
            mDxf.PushAttrib();
            if (filledTop.Contains(FSymbol))
            {
                mDxf.Begin(Element.Text);
                mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                // The callback runs while the text element is open, before its anchor vertex is
                // placed.
                FOnDxfVariable(Location, VarName, string.Empty, null);
                mDxf.Vertex(0.0, dxfConnectionConstants.dxfGetDistanceBetweenEntities());
                mDxf.End();
            }
            if (filledBottom.Contains(FSymbol))
            {
                mDxf.Begin(Element.Text);
                mDxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                FOnDxfVariable(Location, VarName, string.Empty, null);
                mDxf.Vertex(0.0, -dxfConnectionConstants.dxfGetDistanceBetweenEntities());
                mDxf.End();
            }
            mDxf.PopAttrib();
        }

        private double GetBaseLineLength()
        {
            // Total line length; e.g. weld size 2, symbol size 1 and weld length 5 give 8.
            return mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize() + mDxf.GetWeldLength();
        }

        /// <summary>
        /// Maps local (0,0) and (length,0) to global coordinates; if their x values match within
        /// MathEx.ZERO, the local x axis appears vertical, so the line is laid along local y
        /// instead.
        /// </summary>
        private void DrawBaseLine(bool RightSide)
        {
            mDxf.Begin(Element.Lines);
            xyz a = mDxf.ToGlobal(new xyz(0.0, 0.0));
            xyz b = mDxf.ToGlobal(new xyz(GetBaseLineLength(), 0.0));
            mDxf.Vertex(0.0, 0.0);
            if (Math.Abs(a.x - b.x) < MathEx.ZERO)
            {
                mDxf.Vertex(0.0, GetBaseLineLength());
            }
            else
            {
                mDxf.Vertex(GetBaseLineLength(), 0.0);
            }
            mDxf.End();
        }

        /// <summary>
        /// Draws the lower triangle as a three-point strip from weld size S to S+T along the line,
        /// where T is the symbol size. Horizontal case with S=2, T=1: when local x runs toward
        /// decreasing global x, the middle point is (3,-1); otherwise it is (2,-1). This keeps the
        /// triangle's square edge on the same global side. The vertical case makes the same choice
        /// using global y.
        /// </summary>
        protected void DrawSymbolBottom(int ASymbol, bool RightSide)
        {
            if (!filledBottom.Contains(ASymbol))
            {
                return;
            }
            xyz a = mDxf.ToGlobal(new xyz(0.0, 0.0));
            xyz b = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize(), 0.0));
            mDxf.PushMatrix();
            if (Math.Abs(a.x - b.x) < MathEx.ZERO)
            {
                mDxf.Begin(Element.LineStrip);
                mDxf.Vertex(0.0, mDxf.GetWeldSize());
                if (a.y > b.y)
                {
                    mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize());
                }
                else
                {
                    mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSize());
                }
                mDxf.Vertex(0.0, mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize());
                mDxf.End();
            }
            else
            {
                mDxf.Begin(Element.LineStrip);
                mDxf.Vertex(mDxf.GetWeldSize(), 0.0);
                if (a.x > b.x)
                {
                    mDxf.Vertex(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize(), -mDxf.GetWeldSymbolSize());
                }
                else
                {
                    mDxf.Vertex(mDxf.GetWeldSize(), -mDxf.GetWeldSymbolSize());
                }
                mDxf.Vertex(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize(), 0.0);
                mDxf.End();
            }
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Reuses DrawSymbolBottom by mirroring across the line: a horizontal flip when the line is
        /// vertical, a vertical flip otherwise. Code 2 is passed because it is in filledBottom and
        /// so passes that method's guard.
        /// </summary>
        protected void DrawSymbolTop(bool RightSide)
        {
            if (!filledTop.Contains(FSymbol))
            {
                return;
            }
            xyz a = mDxf.ToGlobal(new xyz(0.0, 0.0));
            xyz b = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize(), 0.0));
            mDxf.PushMatrix();
            if (Math.Abs(a.x - b.x) < MathEx.ZERO)
            {
                mDxf.FlipHorizontal();
            }
            else
            {
                mDxf.FlipVertical();
            }
            DrawSymbolBottom(2, RightSide);
            mDxf.PopMatrix();
        }

        /// <summary>
        /// Moves to the far end of the line and draws a chevron opening away from it, with a
        /// crossbar at 0.7 of the symbol size. The two branches draw the same shape for a vertical
        /// or a horizontal line.
        /// </summary>
        protected void DrawSymbolReference()
        {
            mDxf.PushMatrix();
            xyz a = mDxf.ToGlobal(new xyz(0.0, 0.0));
            xyz b = mDxf.ToGlobal(new xyz(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize() + mDxf.GetWeldLength(), 0.0));
            if (Math.Abs(a.x - b.x) < MathEx.ZERO)
            {
                mDxf.Translate(0.0, mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize() + mDxf.GetWeldLength());
            }
            else
            {
                mDxf.Translate(mDxf.GetWeldSize() + mDxf.GetWeldSymbolSize() + mDxf.GetWeldLength(), 0.0);
            }
            if (Math.Abs(a.x - b.x) < MathEx.ZERO)
            {
                mDxf.Begin(Element.LineStrip);
                mDxf.Vertex(-mDxf.GetWeldSymbolSize(), mDxf.GetWeldSymbolSize() / 2.0);
                mDxf.Vertex(0.0, 0.0);
                mDxf.Vertex(mDxf.GetWeldSymbolSize(), mDxf.GetWeldSymbolSize() / 2.0);
                mDxf.End();
                mDxf.Begin(Element.Lines);
                mDxf.Vertex(-mDxf.GetWeldSymbolSize() * 0.9, mDxf.GetWeldSymbolSize() * 0.7);
                mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.9, mDxf.GetWeldSymbolSize() * 0.7);
                mDxf.End();
            }
            else
            {
                mDxf.Begin(Element.LineStrip);
                mDxf.Vertex(mDxf.GetWeldSymbolSize() / 2.0, mDxf.GetWeldSymbolSize());
                mDxf.Vertex(0.0, 0.0);
                mDxf.Vertex(mDxf.GetWeldSymbolSize() / 2.0, -mDxf.GetWeldSymbolSize());
                mDxf.End();
                mDxf.Begin(Element.Lines);
                mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.7, mDxf.GetWeldSymbolSize() * 0.9);
                mDxf.Vertex(mDxf.GetWeldSymbolSize() * 0.7, -mDxf.GetWeldSymbolSize() * 0.9);
                mDxf.End();
            }
            mDxf.PopMatrix();
        }

        public TDxfWelded(IDxf Dxf, int Symbol, TOnDxfVariable OnDxfVariable)
        {
            mDxf = Dxf;
            FSymbol = Symbol;
            FOnDxfVariable = OnDxfVariable;
        }

        /// <summary>
        /// Does nothing unless the target allows leaders. The block is closed in finally even if
        /// drawing throws. On the left side the frame shifts back by the line length, so the line
        /// ends at StartPoint instead of starting there.
        /// </summary>
        public void dxfWeldFillet(xyz StartPoint, int Location, int VarName, bool RightSide)
        {
            if (!mDxf.CommandEnabled(Element.Leader))
            {
                return;
            }
            mDxf.BlockBegin(0.0, 0.0);
            try
            {
                mDxf.PushMatrix();
                mDxf.Translate(StartPoint.x, StartPoint.y);
                if (!RightSide)
                {
                    mDxf.Translate(-GetBaseLineLength(), 0.0);
                }
                LaunchDxfVariables(StartPoint, Location, VarName, RightSide);
                DrawBaseLine(RightSide);
                // Code 4 adds a circle of radius weld length / 3, centred at the line start.
                if (FSymbol == 4)
                {
                    mDxf.Begin(Element.Circle);
                    mDxf.Radius(mDxf.GetWeldLength() / 3.0);
                    mDxf.Vertex(0.0, 0.0);
                    mDxf.End();
                }
                DrawSymbolBottom(FSymbol, RightSide);
                DrawSymbolTop(RightSide);
                if (FSymbol == 5)
                {
                    DrawSymbolReference();
                }
                mDxf.PopMatrix();
            }
            finally
            {
                mDxf.BlockEnd();
            }
        }

        /// <summary>
        /// Draws the leader through Points, then the symbol at the last point. The symbol goes on
        /// the right side when the last point lies right of the first; Points must not be empty.
        /// </summary>
        public void dxfWeldFilletWithLeader(xyz[] Points, int Location, int VarName)
        {
            mDxf.cdxfLeader(Points);
            dxfWeldFillet(Points[Points.GetUpperBound(0)], Location, VarName, Points[Points.GetUpperBound(0)].x > Points[Points.GetLowerBound(0)].x);
        }
    }
}
