/*
 * Keeps a rectangular cell block as a fixed start corner and a movable end corner. SetTarget or
 * the Move methods shift only the end, and CalculateRect turns the two corners into ordered bounds
 * relative to a given first column and row.
 */
using System;
using Bentley.SXPlatform.DesktopControls.Worksheet;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
    {   
    internal struct BlockArea
        {
        //Data members        
        private readonly int mStartX;
        private readonly int mStartY;
        /// <summary>
        /// Only the end corner is mutable, so every change to the block keeps the start corner as
        /// its anchor.
        /// </summary>
        private int mEndX;
        private int mEndY;

        //Constructors
        public BlockArea(CellPoint Point) : this(Point, Point) {}

        public BlockArea(CellPoint StartP, CellPoint EndP)
            {
            mStartX = StartP.X;
            mStartY = StartP.Y;
            mEndX = EndP.X;
            mEndY = EndP.Y;
            }

        //Methods
        public void SetTarget(CellPoint CellPoint) {SetTarget(CellPoint.X, CellPoint.Y); }
        public void SetTarget(int X, int Y)
            {
            if ((this.mEndX == X) && (this.mEndY == Y))
                    return;
            this.mEndX = X;
            this.mEndY = Y;
            }
        public BlockRect CalculatedRect {get { return CalculateRect(0, 0);}}
        /// <summary>
        /// The corners may lie in any order, and Min/Max sort them after the offset is subtracted.
        /// Example: start (5,2), end (3,7), FirstColumn 2, FirstRow 1 gives MinX 1, MaxX 3, MinY 1,
        /// MaxY 6.
        /// </summary>
        public BlockRect CalculateRect(int FirstColumn, int FirstRow)
            {
            int MinX = Math.Min(mStartX - FirstColumn, mEndX - FirstColumn);
            int MaxX = Math.Max(mStartX - FirstColumn, mEndX - FirstColumn);
            int MinY = Math.Min(mStartY - FirstRow, mEndY - FirstRow);
            int MaxY = Math.Max(mStartY - FirstRow, mEndY - FirstRow);
            return new BlockRect(MinX, MinY, MaxX, MaxY);
            }
        /// <summary>
        /// The end moves by one cell with no bounds check, so repeated moves can take it below zero
        /// or past the grid.
        /// </summary>
        public void MoveLeft() { mEndX--; }
        public void MoveRight() { mEndX++; }
        public void MoveUp() { mEndY--; }
        public void MoveDown() { mEndY++; }

        //Properties
        public int StartX { get { return mStartX; } }
        public int StartY { get { return mStartY; } }
        public int EndX { get { return mEndX; } }
        public int EndY { get { return mEndY; } }
        public CellPoint EndPoint { get { return new CellPoint(mEndX, mEndY); } }
        }
    }
