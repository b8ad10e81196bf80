#region Using directives

using System;

using Bentley.SXPlatform.Data;
using MathExtensions.XYZ;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

#endregion

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region geters

        #region braces
        /// <summary>
        /// Retorna el plano del arriostramiento
        /// </summary>
        private double GetBraceWpX(BracePosition Index)
        {
            // With no brace at this position the result is 0, not an error.
            return (GetBrace(Index) == null) ? 0.0 : GetBrace(Index).WPx;
        }
        /// <summary>
        /// Retorna el plano del arriostramiento
        /// </summary>
        private double GetBraceWpY(BracePosition Index)
        {
            // With no brace at this position the result is 0.
            return (GetBrace(Index) == null) ? 0.0 : GetBrace(Index).WPy;
        }

        /// <summary>
        /// Retorna retranqueo de la soldadura del arriostramiento conectado directamente.
        /// </summary>
        private double GetDirectlyWeldedSetBack(BracePosition Index)
        {
            // With no directly welded fillet the setback reads as 0.
            return (GetFilletDirectlyWelded(Index) == null) ? 0 : GetFilletDirectlyWelded(Index).s;
        }

        /// <summary>
        /// Retorna el tipo de orientación del arriostramiento en relación a la línea central de la barra.
        /// </summary>
        private BraceRotationAngle GetBraceRotationAngle(BracePosition Index)
        {
            // Read straight from the per-position rotation store with no check that a brace
            // exists.
            return m_bracesRotation[Index];
        }

        /// <summary>
        /// Devuelve la apertura de la placa al pilar
        /// </summary>
        private double GetGussetPlateSetBackToColumn(BracePosition Index)
        {
            // With no brace the gusset setback to the column reads as 0.
            return (GetBrace(Index) == null) ? 0.0 : GetBrace(Index).GussetPlate.SetBackColumn;
        }
        #endregion

        #region clawangles

        /// <summary>
        /// Introduce el tornillo de los angulares
        /// </summary>
        private void SetBraceClawAnglesBolt(BracePosition Index, Bolt Value)
        {
            // Like every claw angle setter below, this does nothing when the brace has no claw
            // angles. The value is not kept for later.
            if (GetClawAngles(Index) == null)
                return;

            GetClawAngles(Index).Bolt = Value;
        }
        /// <summary>
        /// Introduce la excentricidad de los angulares
        /// </summary>
        private void SetBraceClawAnglesEccentricity(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null)
                return;

            GetClawAngles(Index).Eccentricity = Value;
        }
        /// <summary>
        /// Devuelve el espaciado de la ala o alas del perfil al que pernada
        /// </summary>
        private void SetBraceClawAnglesGage(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).Gage = Value;
        }

        /// <summary>
        /// Introduce el tipo de taladro de los angulares
        /// </summary>
        private void SetBraceClawAnglesHT(BracePosition Index, HoleTypes Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).HoleType = Value;
        }
        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa horizontalmente.
        /// </summary>
        private void SetBraceClawAnglesLeH(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).LeH = Value;
        }
        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa verticalmente.
        /// </summary>
        private void SetBraceClawAnglesLeV(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).LeV = Value;
        }
        /// <summary>
        /// Retorna si el ala tiene que ir encima de la placa cordón
        /// </summary>
        private void SetBraceClawAnglesLongSideOverGusset(BracePosition Index, bool Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).LongSideOverGusset = Value;
        }
        /// <summary>
        /// Devuelve el material de la placa
        /// </summary>
        private void SetBraceClawAnglesMaterial(BracePosition Index, Material Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).Material = Value;
        }
        /// <summary>
        /// Retorna el numero de tornillos en cada columna
        /// </summary>
        private void SetBraceClawAnglesNrow(BracePosition Index, int Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).BoltsCount = Value;
        }
        /// <summary>
        /// Devuelve el perfil de la placa
        /// </summary>
        private void SetBraceClawAnglesSection(BracePosition Index, Section Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).Section = Value;
        }
        /// <summary>
        /// Retorna el espacio entre los tornillos de la placa de empalme en la dirección X
        /// </summary>
        private void SetBraceClawAnglesSpaH(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).SpaH = Value;
        }
        /// <summary>
        /// Retorna la dirección de los taladros en la placa de empalme
        /// </summary>
        private void SetBraceClawAnglesVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).VertSlot = Value;
        }
        #endregion
        #region DirectlyBolted
        /// <summary>
        /// Does nothing when the brace has no directly bolted connection.
        /// </summary>
        private void SetBraceDirectlyBoltedBolt(BracePosition Index, Bolt Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).Bolt = Value;
        }
        /// <summary>
        /// Introduce el tipo de taladro
        /// </summary>
        private void SetBraceDirectlyBoltedHT(BracePosition Index, HoleTypes Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).HoleType = Value;
        }
        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa horizontalmente.
        /// </summary>
        private void SetBraceDirectlyBoltedLeH(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).LeH = Value;
        }
        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa verticalmente.
        /// </summary>
        private void SetBraceDirectlyBoltedLeV(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).LeV = Value;
        }
        /// <summary>
        /// Retorna el numero de columnas de tornillos
        /// </summary>
        private void SetBraceDirectlyBoltedNcol(BracePosition Index, int Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).BoltsNCol = Value;
        }
        /// <summary>
        /// Retorna el numero de tornillos en cada columna
        /// </summary>
        private void SetBraceDirectlyBoltedNrow(BracePosition Index, int Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).BoltsNRow = Value;
        }
        /// <summary>
        /// Retorna el espacio entre los tornillos de la placa de empalme en la dirección X
        /// </summary>
        private void SetBraceDirectlyBoltedSpaH(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).SpaH = Value;
        }
        /// <summary>
        /// Retorna el espacio entre los tornillos de la placa de empalme en la dirección Y
        /// </summary>
        private void SetBraceDirectlyBoltedSpaV(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).SpaV = Value;
        }
        /// <summary>
        /// Retorna la dirección de los taladros en la placa de empalme
        /// </summary>
        private void SetBraceDirectlyBoltedVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetDirectlyBolted(Index) != null)
                GetDirectlyBolted(Index).VertSlot = Value;
        }
        /// <summary>
        /// Introduce el tipo de conexión del arriostramiento conectado directamente.
        /// </summary>
        private void SetBraceDirectlyWelded(BracePosition Index, ConnectionTypes Value)
        {
            // Sets the connector type on the directly connected brace. When there is none, the
            // value is dropped.
            if (GetDirectlyConnectedBrace(Index) != null)
                GetDirectlyConnectedBrace(Index).ConnectorType = Value;
        }
        /// <summary>
        /// Establece el tamaño de la soldadura de las soldaduras de filete directamente soldadas diseñadas de alta ductilidad.
        /// </summary>
        private void SetBraceDirectlyWeldedD(BracePosition Index, int Value)
        {
            // Takes an integer size and converts it with WeldTools.WeldDToWeldSize. This writes
            // the same WeldSize as SetBraceDirectlyWeldedWeldSize, so whichever runs last wins.
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).WeldSize = WeldTools.WeldDToWeldSize(Value);
        }
        /// <summary>
        /// Establece el tamaño de la soldadura de las soldaduras de filete directamente soldadas diseñadas manualmente.
        /// </summary>
        private void SetBraceDirectlyWeldedWeldSize(BracePosition Index, double value)
        {
            // Stores the value as given, with no conversion, in contrast to
            // SetBraceDirectlyWeldedD.
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).WeldSize = value;
        }


        /// <summary>
        /// Retorna el tamaño de la soldadura de talón para los arriostramientos directamente soldadoes de alta ductilidad.
        /// </summary>
        private void SetBraceDirectlyWeldedHeelL(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).HeelWeldL = Value;
        }
        /// <summary>
        /// Retorna el tamaño de la soldadura de punta para los arriostramientos directamente soldados de alta ductilidad.
        /// </summary>
        private void SetBraceDirectlyWeldedToeL(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).ToeWeldL = Value;
        }
        /// <summary>
        /// Retorna el bisel de soldadura del arriostramiento soldado directamente.
        /// </summary>
        private void SetBraceDirectlyWeldedWeld(BracePosition Index, Weld Value)
        {
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).Weld = Value;
        }

        #endregion
        #region braces
        /// <summary>
        /// Introducir si el arriostramiento doble sección
        /// </summary>
        private void SetBraceDoubleSection(BracePosition Index, bool Value)
        {
            // Stored by position even when no brace exists there, so the flag survives until the
            // brace is created.
            m_bracesDoubleSection[Index] = Value;
        }

        /// <summary>
        /// Introducir la fuerza vertical.
        /// </summary>
        private void SetBracedV(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).dV = Value;
        }

        /// <summary>
        /// Retorna la longitud en el eje X de la placa cordón
        /// </summary>
        private void SetBraceGussetPlateLe(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).GussetPlate.Le = Value;
        }

        /// <summary>
        /// Retorna la longitud soldada del lado mayor.
        /// </summary>
        private void SetBraceGussetPlateL1(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).GussetPlate.L1 = Value;
        }

        /// <summary>
        /// Retorna la longitud soldada del lado menor.
        /// </summary>
        private void SetBraceGussetPlateL2(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).GussetPlate.L2 = Value;
        }

        /// <summary>
        /// Si el arriostramiento tiene la placa cordón bolted o welded.
        /// </summary>
        private PlateComponentType GetGussetPlateType(BracePosition Index)
        {
            // With no brace, Plate is reported as the gusset component type.
            return (GetBrace(Index) == null) ? PlateComponentType.Plate : GetBrace(Index).GussetPlateComponentType;
        }

        /// <summary>
        /// Si el arriostramiento tiene la placa cordón bolted o welded.
        /// </summary>
        private void SetGussetPlateType(BracePosition Index, PlateComponentType Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).GussetPlateComponentType = Value;
        }

        /// <summary>
        /// Retorna la longitud total en vertical de la placa.
        /// 
        /// En caso de gusset K, los ángulos de los braces izquierdos tienen que ser iguales,
        /// lo mismo ocurre con los derechos.
        /// 
        /// Las alturas de los gussets izquierdos son iguales, lo mismo ocurre con los derechos.
        /// </summary>
        private bool LVConsideringTheSameValueIfKSideExist(BeamPosition Side)
        {
            // True only when both hold: the side is a K side and the manual geometry method is
            // active. Either alone leaves each gusset's vertical length independent.
            return IsKSide(Side) &&
                   m_manualGeometry.IsManualMethod();
        }


        /// <summary>
        /// Retorna la longitud total en vertical de la placa.
        /// </summary>
        protected virtual void SetBraceGussetPlateVerLength(BracePosition Index, double Value)
        {
            // Nothing is stored when the brace does not exist, so a length set before the section
            // creates the brace is lost.
            if (GetBrace(Index) == null)
                return;

            switch (Index)
            {
                case BracePosition.UpperRight:
                case BracePosition.UpperLeft:
                    GetBrace(Index).GussetPlate.LV = Value;
                    break;
                case BracePosition.LowerLeft:
                    // For a lower brace on a K side using the manual geometry method, the incoming
                    // value is ignored and the lower gusset takes the vertical length read from
                    // the upper brace on the same side. The upper brace should therefore be set
                    // first, or the lower one copies the upper's old length.
                    if (LVConsideringTheSameValueIfKSideExist(BeamPosition.Left))
                        GetBrace(Index).GussetPlate.LV = GetBraceGussetPlateVerLength(BracePosition.UpperLeft);
                    else
                        GetBrace(Index).GussetPlate.LV = Value;
                    break;
                case BracePosition.LowerRight:
                    // Same rule as the left side: on a right K side with manual geometry, the
                    // lower-right gusset copies the upper-right length and Value is not used.
                    if (LVConsideringTheSameValueIfKSideExist(BeamPosition.Right))
                        GetBrace(Index).GussetPlate.LV = GetBraceGussetPlateVerLength(BracePosition.UpperRight);
                    else
                        GetBrace(Index).GussetPlate.LV = Value;
                    break;
            }
        }

        private void SetBraceInvert(BracePosition Index, bool Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).Invert = Value;
        }

        /// <summary>
        /// Introduce si el lado largo del arriostramiento va sobre la placa cordón.
        /// </summary>
        private void SetBraceLongSideOverGusset(BracePosition Index, bool Value)
        {
            // Kept in a per-position store, independent of whether the brace exists.
            m_bracesLongSideOverGusset[Index] = Value;
        }
        /// <summary>
        /// El material del arriostramiento.
        /// </summary>
        private void SetBraceMaterial(BracePosition Index, Material Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).Material = Value;
        }


        
        /// <summary>
        /// Introduce si el ala saliente del arriostramiento va del lado de la viga.
        /// </summary>
        private void SetBraceOSLonBeamSide(BracePosition Index, bool Value)
        {
            // Kept in a per-position store, independent of whether the brace exists.
            m_bracesOSLonBeamSide[Index] = Value;
        }

        /// <summary>
        /// Establece la longitud del arriostramiento.
        /// 
        /// Si solo se introduce esta medida para arriostramientos basados en secciones LangeBracedSectionTypeDXF el arriostramiento medirá de cara a cara de pilar a grousset.
        /// </summary>
        private void SetBraceLength(BracePosition Index, double Value)
        {
            // The length is kept in the seismic design data under the brace's position, not on the
            // brace itself. It is still skipped when no brace exists at that position.
            if (GetBrace(Index) == null)
                return;

            switch (Index)
            {
                case BracePosition.UpperRight:
                    GetSeismicDesignData().UpperRightBracesUnbracedLength = Value;
                    break;
                case BracePosition.UpperLeft:
                    GetSeismicDesignData().UpperLeftBracesUnbracedLength = Value;
                    break;
                case BracePosition.LowerLeft:
                    GetSeismicDesignData().LowerLeftBracesUnbracedLength = Value;
                    break;
                case BracePosition.LowerRight:
                    GetSeismicDesignData().LowerRightBracesUnbracedLength = Value;
                    break;
            }
        }

        /// <summary>
        /// Retorna el perfil del arriostramiento.
        /// </summary>
        private void SetBraceSection(BracePosition Index, Section Value)
        {
            // A null section returns before CreateBraces, so a null never creates a brace or
            // clears an existing section.
            if (Value == null)
                return;

            //Si los braces no estaban creados, entonces lo crea
            CreateBraces(Index, Value);

            // Every other brace setter checks for a null brace and quietly does nothing, so the
            // section has to be set before them.
            if (GetBrace(Index) != null)
                GetBrace(Index).Section = Value;
        }

        /// <summary>
        /// Retorna el retranqueo del arriostramiento en relación a la intersección que forma con el cordón.
        /// </summary>
        private void SetBraceSetBack(BracePosition Index, double Value)
        {
            // The setback goes to up to three places: the brace, the claw angles' beam plate and
            // the splice plates' beam plate. Each is checked for null on its own, so a missing one
            // does not stop the others from being updated.
            if (GetBrace(Index) != null)
                GetBrace(Index).SetBack = Value;
            if (GetClawAngles(Index) != null)
                GetClawAngles(Index).BeamPlate.Setback = Value;
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).BeamPlate.Setback = Value;
        }

        /// <summary>
        /// Retorna el ángulo de skew
        /// </summary>
        private void SetBraceSkewAngle(BracePosition Index, double Value)
        {
            //Este arriostramiento no se asigna porqué se calcula
        }

        /// <summary>
        /// Retorna el ángulo de inclinación del arriostramiento.
        /// </summary>
        private void SetBraceSlopeAngle(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).SlopeAngle = Value;
        }

        /// <summary>
        /// Retorna el diámetro del tornillo de las placa de empalme.
        /// </summary>
        private void SetBraceSplicePlatesBolt(BracePosition Index, Bolt Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).Bolt = Value;
        }

        /// <summary>
        /// Retorna el número de planos que formará la placa de empalme entre el cordón y el inclinado.
        /// </summary>
        private void SetBraceSplicePlatesDouble(BracePosition Index, bool Value)
        {
            // A true value means the splice plate connector is doubled.
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).DoubleConnector = Value;
        }

        /// <summary>
        /// Retorna la excentricidad
        /// 
        /// Positivo -> Hacia el interior de la brace
        /// Negativo -> Hacia el exterior de la brace
        /// </summary>
        private void SetBraceSplicePlatesEccentricity(BracePosition Index, double Value)
        {
            // The sign gives the direction: positive is toward the inside of the brace, negative
            // toward the outside.
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).Eccentricity = Value;
        }

        /// <summary>
        /// Introduce el tipo de taladro de la placa de empalme.
        /// </summary>
        private void SetBraceSplicePlatesHT(BracePosition Index, HoleTypes Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).HoleType = Value;
        }

        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa horizontalmente.
        /// </summary>
        private void SetBraceSplicePlatesLeH(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).LeH = Value;
        }

        /// <summary>
        /// Retorna la distancia del punto de estructura para poder posicionar la placa verticalmente.
        /// </summary>
        private void SetBraceSplicePlatesLeV(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).LeV = Value;
        }

        /// <summary>
        /// Retorna el material de las placas.
        /// </summary>
        private void SetBraceSplicePlatesMaterial(BracePosition Index, Material Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).Material = Value;
        }

        /// <summary>
        /// Retorna el número de columnas de tornillos de la placa de empalme entre el cordón e inclinado.
        /// </summary>
        private void SetBraceSplicePlatesNcol(BracePosition Index, int Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).BoltsNCol = Value;
        }

        /// <summary>
        /// Retorna el numero donde están los tornillos de la forma de la placa de empalme entre el cordón e inclinado.
        /// </summary>
        private void SetBraceSplicePlatesNrow(BracePosition Index, int Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).BoltsNRow = Value;
        }

        /// <summary>
        /// Retorna el espaciado seccional entre tornillos horizontal de la placa de empalme entre el cordón e inclinado.
        /// </summary>
        private void SetBraceSplicePlatesSpaH(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).SpaH = Value;
        }

        /// <summary>
        /// Retorna el espaciado seccional entre tornillos vertical de la placa de empalme entre el cordón e inclinado.
        /// </summary>
        private void SetBraceSplicePlatesSpaV(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).SpaV = Value;
        }

        /// <summary>
        /// Retorna el espesor de las placas.
        /// </summary>
        private void SetBraceSplicePlatesT(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).t = Value;
        }

        /// <summary>
        /// Retorna la dirección de los taladros en la placa de empalme
        /// </summary>
        private void SetBraceSplicePlatesVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetSplicePlates(Index) != null)
                GetSplicePlates(Index).VertSlot = Value;
        }

        /// <summary>
        /// Retorna si el arriostramiento ha sido conectado con angulares.
        /// </summary>
        private void SetBraceWithAngles(BracePosition Index, bool Value)
        {
            // Only applies to a brace that can carry claw angles or splice plates. For other
            // braces the flag is dropped.
            if (GetClawedSplicedBrace(Index) != null)
                GetClawedSplicedBrace(Index).WithClawAngles = Value;
        }

        /// <summary>
        /// Retorna si el arriostramiento ha sido conectado con placas de empalme.
        /// </summary>
        private void SetBraceWithPlates(BracePosition Index, bool Value)
        {
            // Set independently of WithClawAngles. Nothing here stops both flags from being true.
            if (GetClawedSplicedBrace(Index) != null)
                GetClawedSplicedBrace(Index).WithSplicePlates = Value;
        }

        /// <summary>
        /// Retorna el plano del arriostramiento
        /// </summary>
        private void SetBraceWpX(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).WPx = Value;
        }
        /// <summary>
        /// Retorna el plano del arriostramiento
        /// </summary>
        private void SetBraceWpY(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null)
                GetBrace(Index).WPy = Value;
        }

        /// <summary>
        /// Introducimos el retranqueo de la soldadura del arriostramiento conectado directamente.
        /// </summary>
        private void SetDirectlyWeldedSetBack(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) != null)
                GetFilletDirectlyWelded(Index).s = Value;
        }

        /// <summary>
        /// Retorna el tipo de orientación del arriostramiento en relación a la línea central de la barra.
        /// </summary>
        private void SetBraceRotationAngle(BracePosition Index, BraceRotationAngle Value)
        {
            // Written without checking for a brace, matching GetBraceRotationAngle, which reads
            // the same store.
            m_bracesRotation[Index] = Value;
        }
        #endregion

        private void SetGussetPlateSetBackToColumn(BracePosition Index, double Value)
        {
            // Writes the gusset setback to the column only when the brace exists. Otherwise the
            // getter keeps reading 0.
            if (GetBrace(Index) != null)
                GetBrace(Index).GussetPlate.SetBackColumn = Value;
        }
        #endregion
        #region Draw
        /// <summary>
        /// Draws the connector
        /// </summary>
        private void DrawConnector(Id3d d3d, ConnectorPosition Index)
        {
            // Returns before PushMatrix, so an absent connector leaves the matrix stack unchanged.
            if (GetConnector(Index) == null)
                return;

            // Every transform below is local to this connector. PopMatrix at the end restores the
            // caller's matrix, and each push must be paired with exactly one pop.
            d3d.PushMatrix();

            xyz InsPoint = GetConnectorInsertionPoint(Index);

            // Eccentricity shifts the connector along local y only. For example, an insertion
            // point at y = 100 with eccentricity 6 places the connector at y = 106.
            d3d.Translate(InsPoint.x,
                          InsPoint.y + GetConnectorEccentricity(Index),
                          InsPoint.z);

            // The order matters: the Z rotation is applied to the matrix before the X rotation,
            // and swapping them changes where the connector ends up.
            d3d.RotateAboutZ(GetConnectorRotationAngleAboutZ(Index));
            d3d.RotateAboutX(GetConnectorRotationAngleAboutX(Index));

            // A continuous connector is drawn without its section. Otherwise the supported-member
            // view is drawn.
            if (IsContinuous(Index))
            {
                GetConnector(Index).DrawWithoutSection(d3d);
            }
            else if (GetConnector(Index) is BoltedEndPlateConnectorDXF)
            {
                // A bolted end plate connector is drawn only at the right or left column. At any
                // other position nothing is drawn, though the matrix is still pushed and popped.
                if (Index == ConnectorPosition.RightColumn ||
                    Index == ConnectorPosition.LeftColumn)
                {
                    GetConnector(Index).DrawSupportPointView(d3d);
                }
            }
            else
            {
                GetConnector(Index).DrawSupportPointView(d3d);
            }

            d3d.PopMatrix();
        }
        #endregion
        #region MessageCalculation
        /// <summary>
        /// Returns the connector name
        /// </summary>
        private string GetConnectorName(ConnectorPosition ConnectorIndex)
        {
            // The connector must exist at this position, because GetType on a null connector
            // throws a NullReferenceException.
            Type type = GetConnector(ConnectorIndex).GetType();

            // The checks compare exact types, so a class derived from one of these does not match
            // and falls through to the exception.
            if (type == typeof(TClipAngleConnectorDXF) ||
                type == typeof(TClipAngleGussetConnectorDXF))
            {
                return LanguageDXF.DxfClipAngleConnectorName;
            }
            else if (type == typeof(TSinglePlateConnectorDXF))
            {
                return LanguageDXF.DxfSinglePlateConnectorName;
            }
            else if (type == typeof(TDirectlyWeldedPlateConnectorDXF))
            {
                return LanguageDXF.DxfDirectlyWeldedConnectorName;
            }
            else if (type == typeof(BoltedEndPlateConnectorDXF))
            {
                return LanguageDXF.DxfBoltedEndPlateConnectorName;
            }
            else if (type == typeof(NoGussetToMemberConnectorDXF))
            {
                // This connector type has no display name and gives an empty string rather than
                // throwing.
                return string.Empty;
            }

            // Any connector type not listed above throws, so a new connector type needs a branch
            // here.
            throw new GussetJointConnectorTypeNotDefined();
        }


        /// <summary>
        /// Returns the brace position string
        /// </summary>
        private string GetBracePosition(BracePosition BraceP)
        {
            // These labels are fixed English text, while connector names come from LanguageDXF.
            switch (BraceP)
            {
                case BracePosition.UpperRight:
                    return "Upper right";

                case BracePosition.UpperLeft:
                    return "Upper left";

                case BracePosition.LowerLeft:
                    return "Lower left";

                case BracePosition.LowerRight:
                    return "Lower right";

                // Any value outside the four positions is reported as "Upper right".
                default:
                    return "Upper right";
            }
        }

        /// <summary>
        /// Returns the connector position string
        /// </summary>
        private string GetConnectorPosition(ConnectorPosition Position)
        {
            switch (Position)
            {
                case ConnectorPosition.LeftColumn:
                    return "Left column";

                case ConnectorPosition.LowerBeam:
                    return "Lower beam";

                case ConnectorPosition.LowerLeftBeam:
                    return "Lower left beam";

                case ConnectorPosition.LowerLeftColumn:
                    return "Lower left column";

                case ConnectorPosition.LowerRightBeam:
                    return "Lower right beam";

                case ConnectorPosition.LowerRightColumn:
                    return "Lower right column";

                case ConnectorPosition.RightColumn:
                    return "Right column";

                case ConnectorPosition.UpperBeam:
                    return "Upper beam";

                case ConnectorPosition.UpperLeftBeam:
                    return "Upper left beam";

                case ConnectorPosition.UpperLeftColumn:
                    return "Upper left column";

                case ConnectorPosition.UpperRightBeam:
                    return "Upper right beam";

                case ConnectorPosition.UpperRightColumn:
                    return "Upper right column";

                // Any value not listed is reported as "Left column".
                default:
                    return "Left column";
            }
        }

        /// <summary>
        /// Returns the section info
        /// </summary>
        private SectionIInfo CreateSection(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        #endregion

      
        #region DirectlyBolted
        /// <summary>
        /// Returns the end connection type
        /// </summary>
        private HollowSectionEndConnectionType GetDirectlyBoltedEndConnectionType(BracePosition Index)
        {
            // With no bolted round plate connector, Tee is reported as the end connection type.
            return (BoltedRoundPlateConnector(Index) == null) ? HollowSectionEndConnectionType.Tee : BoltedRoundPlateConnector(Index).ConnectionType;
        }
        /// <summary>
        /// Sets the end connection type
        /// </summary>
        private void SetDirectlyBoltedEndConnectionType(BracePosition Index, HollowSectionEndConnectionType value)
        {
            // When there is no bolted round plate connector, the value is dropped, and the getter
            // then reports Tee whatever was set.
            if (BoltedRoundPlateConnector(Index) != null)
                BoltedRoundPlateConnector(Index).ConnectionType = value;
        }
        /// <summary>
        /// Returns the tee connection type
        /// </summary>
        private EndTeeConnectorType GetDirectlyBoltedTeeConnectorType(BracePosition Index)
        {
            // With no bolted round plate connector, Rolled is reported as the tee type.
            return (BoltedRoundPlateConnector(Index) == null) ? EndTeeConnectorType.Rolled : BoltedRoundPlateConnector(Index).TeeConnectorType;
        }

        /// <summary>
        /// Sets the tee connection type
        /// </summary>
        private void SetDirectlyBoltedTeeConnectorType(BracePosition Index, EndTeeConnectorType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeConnectorType = value;
            }
        }
        /// <summary>
        /// Returns the tee section
        /// </summary>
        private Section GetDirectlyBoltedTeeSection(BracePosition Index)
        {
            // Returns null when there is no bolted round plate connector, so callers must handle a
            // missing tee section.
            return (BoltedRoundPlateConnector(Index) == null) ? null : BoltedRoundPlateConnector(Index).TeeSection;
        }
        /// <summary>
        /// Sets the tee section
        /// </summary>
        private void SetDirectlyBoltedTeeSection(BracePosition Index, Section value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeSection = value;
            }
        }
        /// <summary>
        /// Returns the tee plate thickness
        /// </summary>
        private double GetDirectlyBoltedTeePlateThickness(BracePosition Index)
        {
            // Reads 0 when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? 0 : BoltedRoundPlateConnector(Index).TeeStemPlateThickness;
        }

        /// <summary>
        /// Sets the tee plate thickness
        /// </summary>
        private void SetDirectlyBoltedTeePlateThickness(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeStemPlateThickness = value;
            }
        }

        /// <summary>
        /// Returns the tee flange plate thickness
        /// </summary>
        private double GetDirectlyBoltedTeeFlangePlateThickness(BracePosition Index)
        {
            // Reads 0 when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? 0 : BoltedRoundPlateConnector(Index).TeeFlangePlateThickness;
        }
        /// <summary>
        /// Sets the tee flange plate thickness
        /// </summary>
        private void SetDirectlyBoltedTeeFlangePlateThickness(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeFlangePlateThickness = value;
            }
        }


        /// <summary>
        /// Returns the end connection clearance
        /// </summary>
        private double GetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition Index)
        {
            // Reads 0 when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? 0 : BoltedRoundPlateConnector(Index).EndConnectorBraceWeldClearance;
        }
        /// <summary>
        /// Sets the end connection clearance
        /// </summary>
        private void SetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).EndConnectorBraceWeldClearance = value;
            }
        }
        /// <summary>
        /// Returns the direct bolted end weld
        /// </summary>
        private Weld GetDirectlyBoltedEndWeld(BracePosition Index)
        {
            // Returns null when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? null : BoltedRoundPlateConnector(Index).Weld;
        }

        /// <summary>
        /// Sets the direct bolted end weld
        /// </summary>
        private void SetDirectlyBoltedEndWeld(BracePosition Index, Weld value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).Weld = value;
            }
        }
        /// <summary>
        /// Returns the direct bolted end weld size
        /// </summary>
        private double GetDirectlyBoltedEndWeldSize(BracePosition Index)
        {
            // Reads 0 when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? 0 : BoltedRoundPlateConnector(Index).WeldSize;
        }

        /// <summary>
        /// Sets the direct bolted end weld size
        /// </summary>
        private void SetDirectlyBoltedEndWeldSize(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).WeldSize = value;
            }
        }
        /// <summary>
        /// Returns the direct bolted end tee stem section flange fillet weld size
        /// </summary>
        private double GetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition Index)
        {
            // Reads 0 when there is no bolted round plate connector.
            return (BoltedRoundPlateConnector(Index) == null) ? 0 : BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize;
        }

        /// <summary>
        /// Sets the end tee stem section flange fillet weld size
        /// </summary>
        private void SetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeStemFlangeWeldSize = value;
            }
        }

        #endregion
    }
}
