/*
 * Captures the inputs for one bracing point as a snapshot: section, slab values, moments, load
 * modifiers, deck reinforcement layers, concrete and limit-state settings, dead-load factors and
 * Fys. The constructor copies the moment array element by element and clones each reinforcement
 * layer, so later edits to the caller's array or layer objects do not reach the stored item. The
 * section reference is stored as given, so it is shared with the caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace LRFD06
{
    public class CDesOptBracingPointItem
    {
        public CDesOptBracingPointItem(bool _isCompositeSection, EFlexureType _flexType, EFlexureType _flexTypeAcc, SteelSectionsLibrary.ISectionIWeldedWithCoverPlates _currentSection, double? _slabY, double? _slabThickness, double? _slabN, double?[] _Mz, double _EtaD, double _EtaR, double _EtaI, bool _IncludeHaunchInSectProperties, bool _IgnoreDeckLRNegativeBending, List<CDeckReinforcementLayer> _SourceDeckReinforcementLayersList, ECheckingCrackingMomentType _checkingCrackingMomentType, EConcreteType _concreteType, double _fcSlab, ELimitState _limitState, bool _ContinousShearConnectors, double _DC1MinFactor, double _DC1MaxFactor, double _DC2MinFactor, double _DC2MaxFactor, double _DWMinFactor, double _DWMaxFactor, double _Fys)
        {
            IsCompositeSection = _isCompositeSection;
            flexType = _flexType;
            flexTypeAcc = _flexTypeAcc;
            currentSection = _currentSection;
            slabY = _slabY;
            slabThickness = _slabThickness;
            slabN = _slabN;
            // Mz gets a fresh array of the same length. A null _Mz throws here, because its Length
            // is read.
            Mz = new double?[_Mz.Length];
            for (int k = 0; k < _Mz.Length; k++)
                Mz[k] = _Mz[k];
            EtaD = _EtaD;
            EtaR = _EtaR;
            EtaI = _EtaI;
            IncludeHaunchInSectProperties = _IncludeHaunchInSectProperties;
            IgnoreDeckLRNegativeBending = _IgnoreDeckLRNegativeBending;

            // The field initializer has already made an empty list, so Clear has nothing to
            // remove. With a null or empty source the list stays empty, never null.
            DeckReinforcementLayersList.Clear();
            // When layers are present, the list is replaced by clones in the same order. For
            // example, two source layers give two new layer objects with equal values, and
            // changing a source layer afterwards does not alter them.
            if (_SourceDeckReinforcementLayersList != null && _SourceDeckReinforcementLayersList.Count > 0)
                DeckReinforcementLayersList = _SourceDeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();

            CheckingCrackingMomentType = _checkingCrackingMomentType;
            ConcreteType = _concreteType;
            fcSlab = _fcSlab;
            LimitState = _limitState;
            ContinousShearConnectors = _ContinousShearConnectors;
            DC1MinFactor = _DC1MinFactor;
            DC1MaxFactor = _DC1MaxFactor;
            DC2MinFactor = _DC2MinFactor;
            DC2MaxFactor = _DC2MaxFactor;
            DWMinFactor = _DWMinFactor;
            DWMaxFactor = _DWMaxFactor;
            Fys = _Fys;
        }
        public bool IsCompositeSection;
        public EFlexureType flexType;
        public EFlexureType flexTypeAcc;
        /// <summary>
        /// Initialized at declaration so the list exists even before the constructor body runs.
        /// </summary>
        public List<CDeckReinforcementLayer> DeckReinforcementLayersList = new List<CDeckReinforcementLayer>();
        public SteelSectionsLibrary.ISectionIWeldedWithCoverPlates currentSection;
        /// <summary>
        /// The slab values default to null, but the constructor always overwrites them with its
        /// arguments, which may themselves be null.
        /// </summary>
        public double? slabY = null;
        public double? slabThickness = null;
        public double? slabN = null;
        public double?[] Mz;
        public double EtaD;
        public double EtaR;
        public double EtaI;
        public bool IncludeHaunchInSectProperties;
        public bool IgnoreDeckLRNegativeBending;
        public ECheckingCrackingMomentType CheckingCrackingMomentType;
        /// <summary>
        /// The constructor always assigns ConcreteType and LimitState, so these initial values are
        /// replaced on construction.
        /// </summary>
        public EConcreteType ConcreteType = EConcreteType.Unknown;
        public double fcSlab;
        public ELimitState LimitState = ELimitState.Construction;
        public bool ContinousShearConnectors;
        public double DC1MinFactor;
        public double DC1MaxFactor;
        public double DC2MinFactor;
        public double DC2MaxFactor;
        public double DWMinFactor;
        public double DWMaxFactor;
        public double Fys;
    }
}
