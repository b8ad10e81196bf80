/*
 * Value type holding one named capacity, whether it was computed, and the design log recorded
 * while computing it. The row-based constructor runs the capacity function between a clear and a
 * snapshot of ReferencesStorage. The other constructor copies an existing log. KeepMinimumBetween
 * folds several capacities down to the smallest.
 */
namespace ConnectionDesignFramework.Design
{

    public struct RGeneralCapacity
    {
        #region Variáveis Locais

        private int FName;
        private double FValue;
        private bool FHasValue;
        private RDesignLog FDesignLog;
        #endregion Variáveis Locais

        #region Construtores

        public RGeneralCapacity(int Name, int MaxRow, int MinRow, TRowCapacityFunction CapacityFunction)
        {
            // Clearing first means the log snapshotted below holds only equations recorded while
            // CapacityFunction runs.
            ReferencesStorage.Clear();

            FName = Name;

            // The function's return value tells whether it produced a value; FValue is its out
            // parameter.
            FHasValue = CapacityFunction(MaxRow, MinRow, out FValue);

            FDesignLog = new RDesignLog(ReferencesStorage.DesignLog);
        }

        public RGeneralCapacity(int Name, double Value, RDesignLog DesignLog)
        {
            FName = Name;

            FHasValue = true;
            FValue = Value;

            FDesignLog = new RDesignLog(DesignLog);
        }
        #endregion Construtores

        #region Métodos

        public bool KeepMinimumBetween(RGeneralCapacity Capacity)
        {
            bool lResult = false;

            // The current capacity is kept only when it is strictly smaller; on a tie every field
            // is taken from Capacity. For example, 10 against 8 copies 8 and returns true, while 8
            // against 10 returns false. HasValue is not considered, and being a struct, calling
            // this on a copy changes only that copy.
            if (FValue < Capacity.Value)
                return lResult;

            lResult = true;
            FName = Capacity.FName;
            FValue = Capacity.FValue;
            FDesignLog = Capacity.FDesignLog;
            FHasValue = Capacity.FHasValue;

            return lResult;
        }
        #endregion Métodos

        /// <summary>
        /// Changes only the value; the name, HasValue and the log stay as they were.
        /// </summary>
        public void Substract(double Value)
        {
            FValue -= Value;
        }

        #region Propriedades

        public int Name
        {
            get { return FName; }
        }

        public double Value
        {
            get { return FValue; }
        }

        public bool HasValue
        {
            get { return FHasValue; }
        }

        public RDesignLog DesignLog
        {
            get { return FDesignLog; }
        }
        #endregion Propriedades
    }
}
