using System;
using System.Diagnostics.CodeAnalysis;
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Proporciona os mecanismos de cálculo da capacidade de um nó e de registo na base de dados dos valores e referências utilizadas
    /// </summary>
    /// <see cref="DesignCalculator"/>
    public class ConnectionDesigner
    {
// ReSharper disable InconsistentNaming
        private readonly IDesignResultsCollector mCollector;
        /// <summary>
        /// A null collector disables warnings, checks and recording; the calculator is used without
        /// a null check.
        /// </summary>
        private readonly CapacitySolicitationCalculator mCalculator;
// ReSharper restore InconsistentNaming

        /// <summary>
        /// Método para obter as mensagens de aviso
         /// </summary>
        protected string[] GetWarnings(WarningTypes Type, object Owner)
        {
            // Null here means no collector, which is different from an empty set of warnings.
            if (mCollector == null)
                return null;
            return mCollector.WarningMessages(Type, Owner);
        }
        /// <summary>
        /// Construtor da classe ConnectionDesigner
        /// </summary>
        public ConnectionDesigner(IDesignResultsCollector Collector, CapacitySolicitationCalculator Calculator)
        {
            mCollector = Collector;
            mCalculator = Calculator;
        }

        /// <summary>
        /// Retorna um valor para uma capacidade de um determinado índice de carregamento
        /// </summary>
        public double GetCapacityAt(CapacityValueDelegate capacityFunction, int loadIndex)
        {
            return mCalculator.GetCapacityAt(capacityFunction, loadIndex);
        }
        /// <summary>
        /// Retorna o maior valor dos cálculos de uma solicitação
        /// </summary>
        public double MaximumValue(SimpleFunctionDelegate capacityFunction, out int loadIndex)
        {
            return mCalculator.MaximumValue(capacityFunction, out loadIndex);
        }
        /// <summary>
        /// Retorna o menor valor dos cálculos de uma solicitação
        /// </summary>
        public double MinimumValue(SimpleFunctionDelegate capacityFunction, out int loadIndex)
        {
            return mCalculator.MinimumValue(capacityFunction, out loadIndex);
        }
        /// <summary>
        /// Retorna o menor valor das capacidades de uma solicitação
        /// </summary>
        public RGeneralCapacity MinimumCapacity(GeneralCapacityDelegate capacityFunction, out int loadIndex)
        {
            return mCalculator.MinimumValue(capacityFunction, out loadIndex);
        }
        /// <summary>
        /// Executa um método para um determinado índice de carregamento
        /// </summary>
        public void ExecuteMethodAt(SimpleMethodDelegate method, int loadIndex)
        {
            mCalculator.ExecuteMethodAt(method, loadIndex);
        }
        /// <summary>
        /// Itera todos os índices de carregamento executado o método 
        /// </summary>
        public void ExecuteMethod(SimpleMethodDelegate method)
        {
            mCalculator.ExecuteMethod(method);
        }

        /// <summary>
        /// Returns the calculator's result; the short-circuit over load cases is done by the
        /// calculator.
        /// </summary>
        public bool ExecuteUntilTrueMethod(GetBooleanDelegate method)
        {
            return mCalculator.ExecuteUntilTrueMethod(method);
        }
        /// <summary>
        /// Cursor de acesso aos valores de todas as solicitações
        /// </summary>
        public ILoadsCursor LoadsCursor
        {
            get { return mCalculator.LoadsCursor; }
        }
        /// <summary>
        /// Evento disparado no final do método ReportCapacity para obter indiciações sobre o estado do relatório
        /// </summary>
        public virtual void ReportCriticalCapacity(ICapacity Capacity)
        {
        }
        /// <summary>
        /// Evento disparado no método ReportCheck para obter indiciações sobre o estado do relatório
        /// </summary>
        public virtual void ProcessIntegerCheck(IntegerCheck Check)
        {
        }
        /// <summary>
        /// Evento disparado no método ReportCheck para obter indiciações sobre o estado do relatório
        /// </summary>
        public virtual void ProcessDoubleCheck(DoubleCheck Check)
        {
        }
        /// <summary>
        /// Calcula a capacidade crítica de um nó e reporta o seu valor
        /// </summary>
        public RCapacity ReportCapacity
            (
            CapacityValueDelegate CapacityFunction,
            SimpleFunctionDelegate SolicitationFunction,
            int Name,
            int Location,
            DesignLogDelegate designLog
            )
        {
            // Capacity is evaluated for every load case, then the critical one is chosen. A null
            // from either step returns null and records nothing.
            var AllResults = mCalculator.CalculateCapacities(CapacityFunction, SolicitationFunction, Name, Location, designLog);
            if (AllResults == null)
                return null;
            var CriticalResult = DesignCalculator.Critical(AllResults);
            if (CriticalResult == null)
                return null;
            if (mCollector != null)
            {
                // Every non-null result's ratio is checked, not only the critical one, so each
                // load case's ratio is considered.
                foreach (var Result in AllResults)
                    if (Result != null)
                        mCollector.CheckRatio(Result.CriticLoadID, Result.Ratio);
                // The collector's returned capacity is what subclasses get, rather than the raw
                // critical result.
                ReportCriticalCapacity(mCollector.AddCriticalCapacity(CriticalResult));
            }
            return CriticalResult;
        }
        /// <summary>
        /// Overload with no design log.
        /// </summary>
        public RCapacity ReportCapacity
            (
            CapacityValueDelegate CapacityFunction,
            SimpleFunctionDelegate SolicitationFunction,
            int Name,
            int Location
            )
        {
            return ReportCapacity(CapacityFunction, SolicitationFunction, Name, Location, null);
        }

        /// <summary>
        /// Reporta uma indicação para a resolução da geometria da ligação
        /// </summary>
        public void ReportCheck(string Description, DoubleCheckDelegate DoubleCheck, DataType DataType)
        {
            // With no collector no check is recorded and the Process hook is never called.
            if (mCollector == null)
                return;
            var Check = mCollector.AddCheck(Description, DoubleCheck, DataType);
            if (Check != null)
                ProcessDoubleCheck(Check);
        }
        /// <summary>
        /// Reporta uma indicação para a resolução da geometria da ligação
        /// </summary>
        public void ReportCheck(string Description, IntegerCheckDelegate IntegerCheck, IntDataType DataType)
        {
            if (mCollector == null)
                return;
            var Check = mCollector.AddCheck(Description, IntegerCheck, DataType);
            if (Check != null)
                ProcessIntegerCheck(Check);
        }
        /// <summary>
        /// Reporta um aviso para o estado da resolução geométrica ou estrutural do nó
        /// </summary>
        public void AddWarning(object Owner, int? Warning, WarningTypes WarningType)
        {
            // A null warning code is a no-op, so callers can pass optional results without a check
            // of their own.
            if (Warning == null)
                return;
            if (mCollector == null)
                return;
            mCollector.AddWarning(Owner, Warning.Value, WarningType);
        }


        /// <summary>
        /// Adiciona um aviso utilizando o descritor do estado crítico como o aviso a adicionar
        /// </summary>
        public void AddCritialWarning(object owner, WarningFunctionDelegate warningFunction, WarningTypes warningType)
        {
            // The calculator chooses the warning from the critical state; a null result adds
            // nothing.
            AddWarning(owner, mCalculator.CriticalWarning(warningFunction), warningType);
        }

        /// <summary>
        /// Reporta o valor de um critério estrutural no final do método ReportCapacity
        /// </summary>
        /// <see cref="ReportCapacity"/>
        /// <see cref="ReportCheck"/>
        public virtual void ReportIntermediateResult(string description, double value, RDesignLog designLog, DataType dataType)
        {
        }

        /// <summary>
        /// Reporta o valor de um critério estrutural no final do método ReportCapacity
        /// </summary>
        /// <see cref="ReportCapacity"/>
        /// <see cref="ReportCheck"/>
        public virtual void ReportIntermediateResult(string Description, RGeneralCapacity IntermediateResult, DataType DataType)
        {
        }

        /// <summary>
        /// Reporta o valor de um critério estrutural no final do método ReportCapacity
        /// </summary>
        /// <see cref="ReportCapacity"/>
        /// <see cref="ReportCheck"/>
        public virtual void ReportIntermediateResult(string Description, SimpleFunctionDelegate IntermediateResult, DataType DataType)
        {
        }

        /// <summary>
        /// Reporta as notas
        /// </summary>
        public virtual void ReportWarnings(object Owner, WarningTypes WarningType)
        {
        }
        /// <summary>
        /// Adiciona uma mensagem aos avisos
        /// </summary>
        public virtual void AddNote(string Note)
        {
        }
        /// <summary>
        /// Reporta as notas
        /// </summary>
        public virtual void ReportNotes(string Title)
        {
        }
        /// <summary>
        /// Reporta as referências complementares utilizadas e registadas na coleção ReferencesStorage
        /// </summary>
        public virtual void ReportOtherReferences(string Title, INomenclature Nomenclature)
        {
        }

        /// <summary>
        /// Inicia um bloco de reporte do tipo paragrafo
        /// </summary>
        public virtual void ReportBegin(Reports.EParagraphType Paragraph, string Name)
        {
        }

        /// <summary>
        /// Termina um bloco de reporte do tipo paragrafo
        /// </summary>
        public virtual void ReportEnd()
        {
        }
        /// <summary>
        /// Reserved, please do not use this method
        /// </summary>
        public virtual void ReportDataTable(string Name, Reports.IDataTable Data)
        {
        }

        /// <summary>
        /// Reporta um título para o rácio crítico
        /// </summary>
        public virtual void ReportRatio(string Title)
        {
        }

        /// <summary>
        /// Reporta um título
        /// </summary>
        public virtual void ReportTitle(string Title)
        {
        }

        /// <summary>
        /// Reporta um título
        /// </summary>
        public virtual void ReportTitle(string Title, Reports.ETitleType TitleType)
        {
        }

        /// <summary>
        /// Reporta um texto
        /// </summary>
        public virtual void ReportText(string Text)
        {
        }
        /// <summary>
        /// Reporta as imagens relativas aos resultados do nó
        /// </summary>
        public virtual void ReportBitmap(string Bitmaps)
        {
        }
        /// <summary>
        /// Reporta o nível existente nas referências do nó
        /// </summary>
        public virtual void ReportEquations(string Title, IDesignLog DesignLog)
        {
        }
        /// <summary>
        /// Reporta a Nomenclatura
        /// </summary>
        public virtual void ReportEquationNomenclature(INomenclature Nomenclature)
        {
        }

        /// <summary>
        /// Guarda o critical capacity e o ratio atuais para serem eventualmente restaurados (usado por exemplo no SCBJointDesignColumnWeb
        /// </summary>
        public virtual void PushCriticalCapacity()
        {
        }

        /// <summary>
        /// Restaura o critical capacity e o ratio para os valores anteriores (usado por exemplo no SCBJointDesignColumnWeb
        /// </summary>
        public virtual void PopCriticalCapacity()
        {
        }


        /// <summary>
        /// Forces warning status of the critical capacity.
        /// </summary>
        public void ForceStatus(StatusType Status)
        {
            // Does nothing when there is no collector.
            if (mCollector == null)
                return;
            mCollector.ForceStatus(Status);
        }

        /// <summary>
        /// Indica se o designer está a gerar um relatório.
        /// </summary>
        public virtual bool IsReporting()
        {
            // The base designer does not report; the reporter subclass returns true.
            return false;
        }

        /// <summary>
        /// The base designer has no drawing; callers must allow for null.
        /// </summary>
        public virtual Bentley.SXPlatform.Core.Drawing.IGraphicsRenderer CreateGraphicsRenderer()
        {
            return null;
        }
    }
    }
