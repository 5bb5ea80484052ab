using System;


namespace VelleVan.Consts
{
   /// <summary>Die möglichen Eventarten des Bagels.</summary>
    /// <remarks> Ändern der Werte führt zu Folgefehlern </remarks>
    public enum SiEBagelItemType
    {
        /// <summary>Unbekanntes Element</summary>
        eBIT_Unknown = 0,
        /// <summary>
        /// Placeholder member. Keep it in this position, because removing it would shift every
        /// later implicit value down by one.
        /// </summary>
        eBIT_Dummy,
        /// <summary>Tool zum Erfassen der Innenkontur und evtl. des Lückenscanns</summary>
        eBIT_ToolCutAcquisition,
        /// <summary>Tool um die JAwline festzulegen</summary>
        eBIT_ToolJawLineROIAcquisition,
        /// <summary>Tool um die Position der Zahnreihe relativ zur Jawline festzulegen</summary>
        eBIT_ToolJawLinePositioningAcquisition,
        /// <summary>Tool um die Position der Zahnreihe relativ zur Jawline auf dem Display zu überprüfen</summary>
        eBIT_ToolJawLineCheckAcquisition,
        /// <summary>Tool mit den Untertools zum Bearbeiten der Prepkontur - Start</summary>
        eBIT_ToolCut,
        /// <summary>Tool zum Erzeugen des Griffs</summary>
        eBIT_ToolCutOffBorder,
        /// <summary>Tool im Menu Prepkontur</summary>
        eBIT_ToolCutOutside,
        /// <summary>Tool im Menu Prepkontur</summary>
        eBIT_ToolCutInside,
        /// <summary>Tool im Menu Prepkontur</summary>
        eBIT_ToolCutLaterally,
        /// <summary>Tool im Menu Prepkontur</summary>
        eBIT_ToolReplace,
        /// <summary>Tool im Menu Prepkontur</summary>
        eBIT_ToolSmooth,
        /// <summary>Tool im Menu Kauflächenkonturmenu</summary>
        eBIT_ToolCOIForm,
        /// <summary>Tool im Menu Kauflächenkonturmenu</summary>
        eBIT_ToolCOIFormAdd,
        /// <summary>Tool im Menu Kauflächenkonturmenu</summary>
        eBIT_ToolCOIFormSubtract,
        /// <summary>Tool im Menu Kauflächenkonturmenu</summary>
        eBIT_ToolCOISmooth,
        /// <summary>Tool mit den Untertools zum bearbeiten des Restaurationsprofils - Start</summary>
        eBIT_ToolForm,
        /// <summary>Tool im Menu Restaurationsprofil - Start</summary>
        eBIT_ToolSharpen,
        /// <summary>
        /// Carries no summary of its own and sits next to the other profile tools. Its value
        /// follows from its position, so do not reorder this entry.
        /// </summary>
        eBIT_ToolFormAdd,
        eBIT_ToolFormSubtract,
        eBIT_ToolFormStrength,
        eBIT_ToolFormDiameter,
        /// <summary>Tool mit den Untertools zum bearbeiten der Anstlisch - Start</summary>
        eBIT_ToolMove,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolToothAxis,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolJawRidge,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolEditToothFeaturePoints,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolEditApproxContactPoints,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveTransRot,
        /// <summary>Tool im Menu Anstitch - BIOJAW</summary>
        eBIT_ToolBioJawTransRot,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveTranslation,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveRotation,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveScaling,
        /// <summary>Tool im Menu Anstitch - BIOJAW</summary>
        eBIT_ToolBioJawScaling,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveBoxSphere,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolPositionBox,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolRotateSphere,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolMoveComplete,
        /// <summary>Tool im Menu Anstitch - Start</summary>
        eBIT_ToolContour,
        /// <summary>Tool zum Verändern der Zuleitungsposition in der Modellposition - fest integriert</summary>
        eBIT_ToolSprue,
        /// <summary>
        /// Implicitly numbered from its position after eBIT_ToolSprue. Inserting an entry above it
        /// changes this value and all later ones.
        /// </summary>
        eBIT_ToolSpruePosition,
        eBIT_ToolsMillMove,
        /// <summary>Tools zum Erzeugen des Anstiftblocks</summary>
        eBIT_ToolBlockRotate,
        /// <summary>
        /// Implicit value. Any entry inserted before this point renumbers it, which matters
        /// wherever the number is stored or exchanged.
        /// </summary>
        eBIT_ToolBlockPosition,
        eBIT_ToolBlockMove,
        /// <summary>Neuer dritter Weg zum Margin-Editieren -> 3D</summary>
        eBIT_ToolEnterMargin,
        /// <summary>
        /// Shares the margin-entry group with eBIT_ToolEnterMargin. Its numeric value depends only
        /// on its place in the list.
        /// </summary>
        eBIT_ToolEnterMaryland,
        /// <summary>Tool zum Editieren der Margin</summary>
        eBIT_ToolEditMargin,
        /// <summary>
        /// Implicit value directly after eBIT_ToolEditMargin. Add new tools at the end of the enum
        /// rather than here.
        /// </summary>
        eBIT_ToolDeleteMargin,
        eBIT_ToolEnterTrimline,
        /// <summary>Tool zum dgitalen Plombieren von Löchern</summary>
        eBIT_ToolResetModel,
        /// <summary>Tool mit den Untertools zum bearbeiten des Bereiches um die Restaurationserzeugende Randlinie - Start</summary>
        eBIT_ToolShape,
        /// <summary>
        /// Sub-entries of eBIT_ToolShape. Their values are consecutive, so they follow the group
        /// start only by position, not by a shared base.
        /// </summary>
        eBIT_ToolShapeCircular,
        eBIT_ToolShapeAnatomic,
        eBIT_ToolReduce,
        eBIT_ToolBioSlider,
        eBIT_ToolRecalculateRestoration,
        eBIT_ToolRecalculateRestorationStartMenu,
        eBIT_ToolContactsStartMenu,
        /// <summary>neue Tools für diverse Dialoge</summary>
        eBIT_ToolManualRegistration,
        eBIT_ToolBuccalCorrelation,
        eBIT_ToolModelAxis,
        eBIT_ToolModelToothCenters,
        eBIT_ToolModelToothMissing,
        eBIT_ToolSettling,
        /// <summary>Neue Tools für den Buccal Registration Dialog</summary>
        eBIT_ToolBuccalRegistration,
        eBIT_ToolBucRegMoveJaw,
        eBIT_ToolBucRegManualRegistration,
        eBIT_ToolRestorationAxis,
        eBIT_ToolInsertionAxis,
        /// <summary>Untertools im Restaurationsprofildialog</summary>
        eBIT_ToolConnectorLines,
        eBIT_ToolConnectorEditLine,
        eBIT_ToolConnectorDragLine,
        eBIT_ToolConnectorMove,
        eBIT_ToolConnectorPosition,
        eBIT_ToolConnectorScale,
        eBIT_ToolContact,
        eBIT_ToolContactMesial,
        eBIT_ToolContactDistal,
        eBIT_ToolContactOcclusal,
        eBIT_ToolContactFGP,
        eBIT_ToolManualContact,
        /// <summary>Tool zum Aufteilen von Einzelmodellen</summary>
        eBIT_ToolGroupSplit,
        eBIT_ToolSplit,
        eBIT_ToolUnSplit,
        /// <summary>Tools zur Bearbeitung des Zahnfleisches in der Prepperspektive (Anstitch)</summary>
        eBIT_ToolGingivaAdjustment,
        eBIT_ToolIncisalVariation,
        /// <summary>Die Unterpunkte des Ponticmenüs in der Prepperspektive</summary>
        eBIT_ToolEditPonticBase,
        eBIT_ToolPonticBaseEditLine,
        eBIT_ToolPonticBaseDragLine,
        /// <summary>Neuer Menüpunkt in Konfiguration für das Sperren der Tools</summary>
        eBIT_ToolLockTools,
        /// <summary>Weitere Tools in Perspektive: Implantology Scan/Design</summary>
        eBIT_ToolDefineScrewChannel,
        /// <summary>Neue Tools für die BioJaw-Perspektive</summary>
        eBIT_ToolBioJawInteractivePositioning,
        eBIT_ToolBioJawMorphology,
        eBIT_ToolBioJawDentureMorphology,
        eBIT_ToolBioJawChangeTooth,
        eBIT_ToolBioJawAddRemoveTooth,
        eBIT_ToolSmileDesignLoadPicture,
        eBIT_ToolSmileDesignFeaturePoints,
        eBIT_ToolSmileDesignLatheralCanthiDistance,
        eBIT_ToolSmileDesignGuideline,
        eBIT_ToolStackDesignConnector,
        eBIT_ToolStackDesignConnectorAdd,
        eBIT_ToolStackDesignConnectorMove,
        eBIT_ToolStackDesignConnectorStandard,
        eBIT_ToolStackDesignConnectorSingleTapering,
        eBIT_ToolStackDesignConnectorDoubleTapering,
        eBIT_ToolStackDesignConnectorRemoveAfterMilling,
        eBIT_ToolStackDesignConnectorsVarious,
        eBIT_ToolStackDesignPrintingSupports,
        eBIT_ToolStackDesignPrintingSupportsAdd,
        eBIT_ToolStackDesignPrintingSupportsMove,
        eBIT_ToolStackDesignPrintingSupportsDelete,
        eBIT_ToolStackDesignPrintingDrainAdd,
        eBIT_ToolStackDesignPrintingDrainMove,
        eBIT_ToolStackDesignPrintingDrainDelete,
        eBIT_ToolStackRestorationMilledState,
        eBIT_ToolStackRestorationMilledStateNew,
        eBIT_ToolStackRestorationMilledStateMilled,
        eBIT_ToolStackRestorationRemove,
        eBIT_ToolStackDesignConnectorDelete,
        eBIT_ToolStackDesignOrientation,
        eBIT_ToolStackDesignOrientationSpeed,
        eBIT_ToolStackDesignOrientationArea,
        eBIT_ToolStackDesignOrientationQuality,
        eBIT_ToolStackDesignAutomaticNesting,
        eBIT_ToolStackDesignPosition,
        eBIT_ToolStackDesignPositionMove,
        eBIT_ToolStackZPosition,
        eBIT_ToolStackDesignPositionTilt,
        eBIT_ToolStackPaintVertices,
        eBIT_ToolDesignEditVents,
        eBIT_ToolStackSinterSupport,
        eBIT_ToolStackDesignEditAxes,
        eBIT_ToolStackCarveOut,
        eBIT_ToolStackProductionQuality,
        /// <summary>
        /// Quality and performance entries form one consecutive block. Code that maps them to a
        /// range by comparison relies on this order.
        /// </summary>
        eBIT_ToolStackProductionQualityExtraFine,
        eBIT_ToolStackProductionQualityFine,
        eBIT_ToolStackProductionQualityNormal,
        eBIT_ToolStackProductionPerformanceSuperfast,
        eBIT_ToolStackProductionPerformanceFast,
        eBIT_ToolStackProductionPerformanceNormal,
        eBIT_ToolStackProductionPerformanceSafe,
        eBIT_EditBaseLine,
        eBIT_PickScanbody,
        eBIT_ToolCopyLine,
        eBIT_ToolPilotDrill,
        eBIT_ToolExportImport,
        eBIT_ToolSeatingArea,
        eBIT_ToolDrillTemplateInsertionAxis,
        eBIT_ToolDrillKeySupport,
        eBIT_ToolDrillTemplateBlock,
        eBIT_ToolAdaptTray,
        eBIT_ToolAdaptTrayModeSelect,
        eBIT_ToolAdaptTrayModeDraw,
        eBIT_ToolAdaptTrayModeErase,
        eBIT_ToolCG3DCut,
        eBIT_ToolDKSScale,
        eBIT_ToolCG3DInspectionWindow,
        eBIT_ToolInspectionWindow,
        eBIT_ToolDrillTemplateTrim,
        eBIT_ToolGingivaShape,
        eBIT_ToolModelAddOrthoBase,
        eBIT_ToolOdontogram,
        eBIT_ToolSegmentationOrtho,
        /// <summary>Tools for ModelAnalysisOrtho</summary>
        eBIT_ToolModelAnalysisOrtho,
        eBIT_ToolModelAnalysisOrthoToothWidthsLower,
        eBIT_ToolModelAnalysisOrthoToothWidthsUpper,
        eBIT_ToolModelAnalysisOrthoZonesLower,
        eBIT_ToolModelAnalysisOrthoZonesUpper,
        eBIT_ToolModelAnalysisOrthoTransversalLower,
        eBIT_ToolModelAnalysisOrthoTransversalUpper,
        eBIT_ToolModelAnalysisOrthoFeaturePointsRight,
        eBIT_ToolModelAnalysisOrthoFeaturePointsLeft,
        eBIT_ToolModelAnalysisOrthoFeaturePointsOverbite,
        eBIT_ToolModelAnalysisOrthoFeaturePointsOverjet,
        eBIT_ToolModelAnalysisOrthoSymmetry,
        eBIT_ToolModelAnalysisOrthoArchLengthLower,
        eBIT_ToolModelAnalysisOrthoArchLengthUpper,
        eBIT_ToolModelAnalysisOrthoFree,
        eBIT_ToolSimulateExtraction,
        eBIT_ToolModelABO,
        eBIT_ToolScrewChannel,
        eBIT_ToolScrewChannelAdd,
        eBIT_ToolScrewChannelDelete,
        eBIT_ToolVolumeDataMapping,
        eBIT_ToolVolumeDataCorrelation,
        eBIT_ToolVolumeDataPanoramaLine,
        eBIT_ToolOrthoRecalculateVirtualSetup,
        eBIT_ToolOrthoMove,
        eBIT_ToolWorkflowConfirm,
        eBIT_ToolWorkflowConfirmImplantology,
        eBIT_ToolAttachmentDesign,
        eBIT_ToolAttachmentDesignAdd,
        eBIT_ToolAttachmentDesignDelete,
        eBIT_ToolAttachmentDesignMove,
        eBIT_ToolAttachmentDesignScale,
        eBIT_ToolDentureBlockout,
        eBIT_ToolDentureModelAnalysisEditLandmarks,
        eBIT_ToolDentureModelAnalysisEditLabialStopPlanes,
        eBIT_ToolToggleCarveOut,
        eBIT_ToolSolidModelHeight,
        eBIT_ToolTextLabel,
        /// <summary>Tools for Create Line function</summary>
        eBIT_ToolCreateLine,
        eBIT_ToolCreateLineEdit,
        eBIT_ToolCreateLineDrag,
        eBIT_ToolJawMotionSlider,
        eBIT_ToolCreateLineCreate,
        eBIT_AnalyzingToolShadeAnalysis,
        eBIT_AnalyzingToolPreparationAnalysisSurface,
        eBIT_AnalyzingToolPreparationAnalysisUndercut,
        eBIT_AnalyzingToolPreparationAnalysisDistanceAntagonist,
        eBIT_AnalyzingToolPreparationAnalysisMargin,
        /// <summary>
        /// Placed among the tools rather than at value 0. It is distinct from eBIT_Unknown and not
        /// interchangeable with it.
        /// </summary>
        eBIT_ToolNothing,
        /// <summary>Tools are the undo and redo commands</summary>
        eBIT_ToolReset,
        eBIT_ToolUndo,
        eBIT_ToolRedo,
        eBIT_ToolClose,
        eBIT_ToolSlider,
        eBIT_ToolSeparator,
        /// <summary>Virtual Seating</summary>
        eBIT_VirtualSeatingSeatLayer,
        eBIT_VirtualSeatingSwitchLayer,
        eBIT_VirtualSeatingDeleteLayer,
        /// <summary>Ortho Mark Tooth</summary>
        eBIT_OrthoMarkTooth_DeleteMark,
        eBIT_OrthoMarkTooth_MarkWithItemText
    }

    /// <summary>Zustände, in denen sich ein zu einem externen Gerät gehörender Akku befinden kann.</summary>
    /// <remarks>Momentan wird nur auf die Konstante eBS_Critical reagiert, alle anderen Werte sind fuer spätere Erweiterungen vorgesehen.</remarks>
    public enum SiEBatteryStatus
    {
        /// <summary>
        /// Zero value, which is the default of an uninitialized field. It does not mean any real
        /// battery state.
        /// </summary>
        eBS_Ignore=0,
        /// <summary>Kein verwertbarer Akku vorhanden.</summary>
        eBS_NoBattery,
        /// <summary>Der Akku ist voll geladen.</summary>
        eBS_FullyCharged,
        /// <summary>Der Akku wird entladen.</summary>
        eBS_Discharging,
        /// <summary>Der Akku ist fast leer.</summary>
        eBS_Warning,
        /// <summary>Der Akku ist gänzlich bzw. bis auf einen fuer die Belange des Programmes vorgesehenen Wert entleert.</summary>
        eBS_Critical
    }
    /// <summary>Mögliche Übertragungsgeschwindigkeiten einer seriellen Anschlußschnittstelle beim Bedienpult.</summary>
    public enum SiEBaudRates
    {
        /// <summary>Übertragungsgeschwindigkeit von 50 Bit pro Sekunde.</summary>
        eBR_50 =50,
        /// <summary>Übertragungsgeschwindigkeit von 300 Bit pro Sekunde.</summary>
        eBR_300 =300,
        /// <summary>Übertragungsgeschwindigkeit von 1200 Bit pro Sekunde.</summary>
        eBR_1200 =1200,
        /// <summary>Übertragungsgeschwindigkeit von 2400 Bit pro Sekunde.</summary>
        eBR_2400 =2400,
        /// <summary>Übertragungsgeschwindigkeit von 4800 Bit pro Sekunde.</summary>
        eBR_4800 =4800,
        /// <summary>Übertragungsgeschwindigkeit von 9600 Bit pro Sekunde.</summary>
        eBR_9600 =9600,
        /// <summary>Übertragungsgeschwindigkeit von 19200 Bit pro Sekunde.</summary>
        eBR_19200 =19200,
        /// <summary>Übertragungsgeschwindigkeit von 38400 Bit pro Sekunde.</summary>
        eBR_38400 =38400,
        /// <summary>Übertragungsgeschwindigkeit von 57600 Bit pro Sekunde.</summary>
        eBR_57600 =57600,
        /// <summary>Übertragungsgeschwindigkeit von 115200 Bit pro Sekunde.</summary>
        eBR_115200 =115200,
        /// <summary>Übertragungsgeschwindigkeit von 230400 Bit pro Sekunde.</summary>
        eBR_230400 =230400,
        /// <summary>Übertragungsgeschwindigkeit von 460800 Bit pro Sekunde.</summary>
        eBR_460800 =460800,
        /// <summary>Übertragungsgeschwindigkeit von 500000 Bit pro Sekunde.</summary>
        eBR_500000 =500000,
    }
    /// <summary>Die von der Datenbank vorgegebenen Möglichkeiten im Umgang mit Rohlingen.</summary>
    public enum SiEBlankAction
    {
        /// <summary>
        /// Zero value and default of a fresh field. It does not correspond to any action on a
        /// blank.
        /// </summary>
        eBLA_Ignore=0,
        /// <summary>Anlegen eines neuen Rohlings.</summary>
        eBLA_Create,
        /// <summary>Auswahl eines existierenden Rohlings.</summary>
        eBLA_Select,
        /// <summary>Löschen eines existierenden Rohlings.</summary>
        eBLA_Delete,
        /// <summary>Starten eines co_arc Vorganges zum Bearbeiten eines existierenden Rohlings.</summary>
        eBLA_Edit,
        /// <summary>Starten eines co_arc Vorganges zum Bearbeiten eines existierenden Rohlings (Nur Einzelrohlinge).</summary>
        [Obsolete("Not implemented yet, Using an unknown item may impair rountrip.")]
        eBLA_Archive,
        /// <summary>Starten des Scanvorganges für einen neuen Rohling.</summary>
        eBLA_Scan
    }
    /// <summary>Flags, die jede für sich eine Meldung im Tool Blockholder steuern</summary>
    [Flags]
    public enum SiEBlockHolderFlags
    {
        /// <summary>
        /// Each flag occupies its own bit, so the hints can be combined. For example, 0x1 | 0x4 ==
        /// 5 shows the water tank hint and the maintenance error together.
        /// </summary>
        eBHF_ShowWaterTankHint = 0x00000001,                              // <summary>Zeigt oben Links im Bild im Tool Blockholder einen Hinweis auf dem niedrigen Wasserstand der Wassertanks an.</summary>
        eBHF_ShowSpindleMaintenanceWarning = 0x00000002,                  // <summary>Zeigt im Tool Blockholder vor Schleifaktionen bei einem Materialblock einen Icon oben links im Bild an, da die Messerstandzeit in 1min abläuft.</summary>
        eBHF_ShowSpindleMaintenanceError = 0x00000004                     // <summary>Zeigt oben Links im Bild im Tool Blockholder einen Hinweis auf die notwendige Wartung der Trennscheibe an.</summary>
    }
    /// <summary>Mögliche Zustände der Anzeige der Druckluft</summary>
    public enum SiEBlockStatusIcon
    {
        /// <summary>Anzeige wird nicht geändert, nur die Farbe des Hintergrundes</summary>
        eBSI_Ignore = -1,
        /// <summary>Grosses Warnsymbol (Flacher Druck), Anzeige einer Textmeldung</summary>
        eBSI_Warning=2,
        /// <summary>Normaler Druck (kein Icon), Anzeige einer Textmeldung</summary>
        eBSI_Default=6                                                       
    }
    /// <summary>Mögliche im Gerät registrierte Zustände eines für Artikulation verwendeten Instrumentes.</summary>
    public enum SiEBurCondition
    {
        /// <summary>Gerätezustand des Instrumentes ist nicht bekannt.</summary>
        eBC_ConditionUnknown=-1,
        /// <summary>Das Instrument ist in einem einsatzfähigen Zustand.</summary>
        eBC_ConditionOK,
        /// <summary>Das Instrument ist zu stumpf zur weiteren Verwendung.</summary>
        eBC_ConditionBlunt,
        /// <summary>Das Instrument ist kaputt.</summary>
        eBC_ConditionBroken,
        /// <summary>Das Instrument ist zwar vom Gerät erkannt, aber fuer die Kombination gewuenschter Arbeitszustände unbrauchbar.</summary>
        eBC_ConditionWrongTypeDetected,
        /// <summary>Das Instrument ist durch unsachgemässen Gebrauch beschädigt. So ist es zwar noch verwendbar, liefert aber qualitativ schlechte Ergebnisse.</summary>
        eBC_ConditionDamaged,
        /// <summary>Das Instrument ist bezüglich seines Spannzustandes nicht mehr im Gerät fixiert, bzw. droht aus dem Gerät herauszufallen.</summary>
        eBC_ConditionSlipping,
        /// <summary>
        /// Keeps its implicit value of 6 between Slipping (5) and Replaced (7). Deleting it would
        /// shift Replaced and Removed down.
        /// </summary>
        [Obsolete("Seit Version 3.6 nicht mehr unterstuetzt")]
        eBC_ConditionNew,
        /// <summary>Ein zuvor bestehender Zustand eBC_ConditionBroken, eBC_ConditionBlunt, eBC_ConditionDamaged wurde durch ein Benutzereingriff als behoben markiert.</summary>
        eBC_ConditionReplaced,
        /// <summary>Die Daten des aus dem Magazin gerade verwendeten / entfernten Schleifers sind zu lösen.</summary>
        /// <remarks>Der Benutzer bekam beim Entnehmen das Instrument bestätigt.</remarks>
        eBC_ConditionRemoved
    }
    /// <summary>Zusatzinformationen des zu verwendenden Schleifers, die auch ergonomische Aspekte betreffen</summary>
    [Flags]
    public enum SiEBurFlags
    {
        /// <summary>
        /// Independent bits. Combining both flags gives 3.
        /// </summary>
        eBF_MiscMaterialUsed = 0x00000001,
        eBF_WetUsed = 0x00000002
    }
    /// <summary>Enum bestehend aus Buttontypen der Meldungserzeugenden Frame. Für Roundtrip nicht verwenden</summary>
    public enum SiEButtonType
    {
        /// <summary>Nein wird zu abbrechen, bei nur Hinweis-Messagebox nicht notwendig</summary>
        eBT_Ok = 0,
        /// <summary>Nein wird zu abbrechen, wird für Parameterdialog benötigt</summary>
        eBT_Cancel,
        /// <summary>muss abgefragt werden (Einstellung ändert Kamerasparameter)</summary>
        eBT_Apply,
        /// <summary>Einstellung ändert Kamerasparameter, Farbe rot</summary>
        eBT_Next,
        /// <summary>:NICHT BENUTZEN: für Farbbestimmung im Parameterdialog</summary>
        eBT_Previous,
        /// <summary>
        /// Custom and Save continue implicitly at 5 and 6 after eBT_Previous = 4.
        /// </summary>
        eBT_Custom,
        eBT_Save
    }
    /// <summary>Mögliche CameraModi.</summary>
    /// <remarks> Für die Roundtrip-Konvertion beachten: eSOCM_Normal und eSOCM_HDR stehen für XML als Integer. </remarks>
    public enum SiECameraMode
    {
        /// <summary>
        /// Zero is reserved for an unset mode. Normal and HDR are written as the integers 1 and 2.
        /// </summary>
        eSOCM_Unknown=0,
        /// <summary>Kamera im Normalmodus.</summary>
        eSOCM_Normal=1,
        /// <summary>Kamera im HDR-Modus.</summary>
        eSOCM_HDR=2
    }
    /// <summary>Mögliche eSOAM_...-Modi.</summary>
    /// <remarks> Für die Roundtrip-Konvertion beachten: Obwohl LogStart bzw. WriteXml Integer als Parameter annehmen, muss man für eSOAM_... die Enum-Namen bzw. Namespace-Übergreifende__Namen verwenden.
    ///                                            Das gilt z.B. für \ref VelleVan.Service_Comp.SiSOManager.LogStart(int Mode) und \ref VelleVan.Service_Comp.SiLicParams.WriteXml(TextWriter LicXmlTextWriter, int Mode). </remarks>
    public enum SiECaptureMode
    {
        /// <summary>
        /// Explicit values keep the integer form stable. 0 stands for an unset capture mode.
        /// </summary>
        eSOAM_Unknown                   =  0,
        /// <summary>Im Modus eSOAM_AutoTemplate wird das Schleifmodell von CERECans aufgnommen und in der CERECan-Datenbank hinterlegt.</summary>
        eSOAM_AutoTemplate              =  1,
        /// <summary>Im Modus eSOAM_AutoReduced wird das Schleifmodell von CERECans aufgnommen ud in der CERECan-Datenbank hinterlegt.</summary>
        eSOAM_AutoReduced               =  2,
        /// <summary>Im Modus eSOAM_ManualScan wird das Schleifmodell von inEOSans aufgnommen und in der inEOS-Datenbank hinterlegt.</summary>
        eSOAM_ManualScan                =  3,
        /// <summary>Im Modus eSOAM_ManualAuto wird ein Schleifmodell im manuellen Scanmodus aufgenommen ud in der inEOS-Datenbank hinterlegt.</summary>
        /// <remarks>Vor der Aufnahme/dem Scanvorgang selbst, erkennt der MilbCan dass mit einem CERECan-Taster gearbeitet wird und stellt auf den Modus eSOAM_AutoTemplate um.</remarks>
        eSOAM_ManualAuto                =  4
    }
    /// <summary>Beschreibt genauer den Inhalt der Vorgangsdaten.</summary>
    public enum SiECaseInfoType
    {
        /// <summary>
        /// Zero is the default and means the content is not classified.
        /// </summary>
        eCIT_Unknown=0,
        /// <summary>Diese Vorgangsdaten stehen fuer normale CEREC- bzw. LAVA-Cases.</summary>
        eCIT_Case=1,
        /// <summary>Diese Vorgangsdaten stehen fuer Videosequenzen.</summary>
        eCIT_Video=2,
        /// <summary>Diese Vorgangsdaten stehen fuer einzeln gespeicherte Fotoaufnahmen.</summary>
        eCIT_Picture=3,
        /// <summary>Diese Vorgangsdaten stehen fuer einen Vorgang, dessen Lizenzinformationen fehlen.</summary>
        eCIT_MissingLicense=4
    }
    /// <summary>
    /// Permission for bringing case data to a material block. Only eCLP_Allowed (0) and
    /// eCLP_Allowed_Connect (8) permit it. All other values except Ignore deny it for a specific
    /// reason.
    /// </summary>
    public enum SiECaseLoadPermission
    {
        /// <summary>
        /// Set to -1 so that 0 can mean allowed. A default-initialized field therefore reads as
        /// eCLP_Allowed, not as Ignore.
        /// </summary>
        eCLP_Ignore         = -1,
        /// <summary>Vorgangsdatei kann zum Materialblock gebracht werden - standartmäßig (Archivvorgänge, Manuell Scans, neue CAD-Vorgänge) oder Lizenz noch für mehr als einen Block vorhanden (Auto-Scans).</summary>
        eCLP_Allowed        = 0,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist Pay-as-you-go.</summary>
        eCLP_Denied_PAYG    = 1,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist nicht Pay-as-you-go (PAYG).</summary>
        eCLP_Denied_ACDI    = 2,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist CONNECT bzw. CONNECT regulated PAG-Modell. Aus dem connect-Portal ist entweder kein zu diesem Case gehoerender Portal-Case gefunden worden oder die fuer diesen Portal-Case hinterlegte Restaurationslizenz ist ungueltig. Diese Ungueltigkeit kann durch folgende Gruende begruendet sein: 
        /// 1. Zeitueberschreitung zwischen Scanvorgang und dem Beimachen im SiSta-Programm 
        /// 2. kompletter Restaurationsverbrauch oder
        /// 3. kompletter Time-To-Use-Verbrauch 
        /// </summary>
        eCLP_Denied_Portal  = 3,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist nicht Pay-as-you-go. Die Vorgangsdatei stammt aus dem in.EOS-Bereich.</summary>
        eCLP_Denied_InLab = 4,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist nicht Pay-as-you-go. Die Vorgangsdatei stammt aus dem CEREC-Bereich.</summary>
        eCLP_Denied_Cerec   = 5,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist CONNECT bzw. CONNECT regulated PAG-Modell. Aus dem connect-Portal ist entweder kein zu diesem Case gehoerender Portal-Case gefunden worden oder die für diesen Portal-Case hinterlegte Restaurationslizenz ist ungueltig. Diese Ungueltigkeit kann durch folgende Gruende begruendet sein:
        /// 1. Zeitueberschreitung zwischen Scanvorgang und dem Beimachen im SiSta-Programm
        /// 2. kompletter Restaurationsverbrauch
        /// 3. kompletter Time-To-Use-Verbrauch
        /// 4. Conenct-Zeiteinträge wurden nicht gefunden.
        /// 5. Die Lizenz ist nicht mehr aktiv.
        /// </summary>
        eCLP_Denied_Connect     = 6,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, weil die Restauration nur zur DownLoad eingestellt wurde. Diese Option ist bei Integrationsversionen möglich, wenn das entsprechende Modul (Cerec Connect, Evvovik-Net, calronor.net) existiert.</summary>
        eCLP_Denied_Unknown     = 7,
        /// <summary>Vorgangsdatei kann zum Materialblock gebracht werden trotz gegebener Bedingungen für eCLP_Denied_Connect. Das Betriebsmodell ist CONNECTION.</summary>
        eCLP_Allowed_Connect    = 8,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist nicht Pay-as-you-go. Die Vorgangsdatei stammt aus dem CEREC-Bereich und es ist Lizenz für CEREC-Premium notwendig.</summary>
        eCLP_Denied_CerecPremium = 9,
        /// <summary>Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Das Betriebsmodell des SiSta-Rechners ist CONNECT bzw. CONNECT regulated PAG-Modell. Aus dem connect-Portal ist entweder kein zu diesem Case gehoerender Portal-Case gefunden worden oder die fuer diesen Portal-Case hinterlegte Restaurationslizenz ist ungueltig. Diese Ungueltigkeit kann durch folgende Gruende begruendet sein: 
        /// 1. Zeitueberschreitung zwischen Scanvorgang und dem Beimachen im SiSta-Programm 
        /// 2. kompletter Restaurationsverbrauch oder
        /// 3. kompletter Time-To-Use-Verbrauch 
        /// Vorgangsdatei kann nicht zum Materialblock gebracht werden, da die Lizenz auf den berechtigten HW-Key gelockt ist. Die Vorgangsdatei stammt aus dem in.OS-Bereich.</summary>
        eCLP_Denied_Calronor    = 10
    }
    /// <summary>Mögliche CerecGuideTypen.</summary>
    public enum SiECerecGuideType
    {
        /// <summary>
        /// Zero means no guide type is chosen.
        /// </summary>
        eCGT_Ignore         = 0,
        /// <summary>CerecGuide.</summary>
        eCGT_CerecGuide     = 1,
        /// <summary>CerecMCXL.</summary>
        eCGT_CerecMCXL      = 2,
        /// <summary>inLabDMU</summary>
        eCGT_inLabDMU       = 3,
        /// <summary>SLA zur 3D Drucker Erzeugung.</summary>
        eCGT_SLAExport      = 4,
        /// <summary>CerecMCX</summary>
        eCGT_CerecMCX       = 5
    }
    /// <summary>Number of 3DM layer which changed durring application use</summary>
    public enum SiEColorDeviation
    {
        /// <summary>
        /// Set to -2 because -1, 0 and 1 already encode the sign of the layer-count change. A check
        /// such as "&lt; 0" would therefore also catch Ignore.
        /// </summary>
        eCD_Ignore = -2,
        /// <summary>Number of 3DM layers decreased, but not reset to 0 - see usage</summary>
        eCD_Decrease = -1,
        /// <summary>Number of 3DM layers has not changed</summary>
        eCD_NoDeviation = 0,
        /// <summary>Number of 3DM layers has increased</summary>
        eCD_Increase = 1
    }
    /// <summary>Ausgesuchte Konfigurationsdateinamen.</summary>
    public enum SiEConfig
    {
        /// <summary>
        /// Zero means no configuration file is selected. The values 1 to 7 name fixed files and
        /// must not be renumbered.
        /// </summary>
        eC_ConfigUnknown    = 0,
        eC_Parameters       = 1,
        eC_Devices          = 2,
        eC_Network          = 3,
        eC_Interface        = 4,
        eC_Options          = 5,
        eC_Plugins          = 6,
        eC_Settings         = 7
    }
    /// <summary>
    /// Status progresses from Empty (1) through Chosen (2) to Confirmed (3), so ordered comparisons
    /// follow the workflow.
    /// </summary>
    public enum SiEConfigFileStatus
    {
        /// <summary>
        /// Zero is the default and denotes no status.
        /// </summary>
        eCFS_Ignore             = 0,
        /// <summary>ini-Datei wurde noch nicht gewählt.</summary>
        eCFS_ConfigFileEmpty    = 1,
        /// <summary>ini-Datei wurde gewählt.</summary>
        eCFS_ConfigFileChosen   = 2,
        /// <summary>ini-Datei wurde bestätigt.</summary>
        eCFS_ConfigFileConfirmed= 3
    }
    /// <summary>
    /// Identifiers for configuration options. Here value 0 is a real option, eCO_ShowSettings, not
    /// an unknown marker, so a default-initialized field selects it.
    /// </summary>
    public enum SiEConfigOptions
    {
        /// <summary>
        /// A default value of this enum equals this option.
        /// </summary>
        eCO_ShowSettings                    = 0,
        eCO_OdontogramUSA                   = 1,
        eCO_OpenConnectPortal               = 2,
        eCO_ShowParameterBeforeRestorationCalculation = 3,
        eCO_WarningMessages                 = 4,
        eCO_SidexisDatabase                 = 5,
        eCO_RestorationCalculation          = 6,
        eCO_ToolAid                         = 7,
        eCO_Language                        = 8,
        eCO_AutoPrintLegend                 = 9,
        eCO_ShowLegendAfterMill             = 10,
        eCO_AutoGenerateStackName           = 11,
        eCO_AutoAddToStack                  = 12,
        eCO_AutoPosition                    = 13,
        eCO_VirtualArticulator              = 14,
        eCO_SmileDesign                     = 15,
        eCO_PrepCheckVisualizationMode      = 16,
        /// <summary>
        /// Separate entry from eCO_PrepCheckVisualizationMode, with the next value.
        /// </summary>
        eCO_PrepCheckVisualizationModeDisabled = 17,
        eCO_VirtualSeating                  = 18,
        eCO_ActivateShaping                 = 19,
        eCO_ConfigMaterial                  = 20,
        eCO_SeatPosition                    = 21,
        eCO_ActivateDMU                     = 22,
        eCO_DefineGenericMachines           = 23,
        eCO_CreateGenericMachines           = 24,
        eCO_EditGenericMachines             = 25,
        eCO_EvvovikServer                    = 26,
        eCO_ActivateFurnaceUSB              = 27,
        eCO_SoftwareImprParticipation       = 28,
        eCO_VolumeDataContrast              = 29,
        eCO_PatientDatabase                 = 30,
        eCO_StackArchive                    = 31,
        eCO_BlockSize                       = 32,
        eCO_PrepborderComputation           = 33,
        eCO_InitialSpruePosition            = 34,
        eCO_ParallelMilling                 = 35,
        eCO_MonochromeScanning              = 36,
        eCO_PatientDatabaseMigrateData      = 37,
        eCO_ShowOnlyRegisteredDevices       = 38,
        eCO_AutoSave                        = 39,
        eCO_EnableToolWheel                 = 40
    }
    /// <summary>Authoring Task (Verwendungszweck) von Restaurationsparametern.</summary>
    public enum SiEConfigParameterTask
    {
        /// <summary>
        /// Zero means no task. The task numbers are explicit and stable.
        /// </summary>
        eCPT_Ignore                 = 0,
        /// <summary>Vorabschätzung im Tab (\ref FrmPresets.TscRestaurationsParameter.UpdatePreset).</summary>
        /// <remarks>Standart bei Konfiguration ohne Task-Angabe.</remarks>
        eCPT_InitPresets            = 1,
        /// <summary>Prüft übergebene neue Werte auf Randbedingungen.</summary>
        /// <remarks>Dabei werden sowohl für Edit- als für Slidercontrols (\ref FrmPresets.UCrlA_ParameterAttributeComboBox,
        ///          \ref FrmPresets.UCrlA_ParameterAttributeUDNIWidth) auch jeweilige Mindest- bzw. Maximalwerte abgeprüft.</remarks>
        eCPT_CheckDependencies      = 2,
        /// <summary>Diese Task aktualisiert bei Änderungen in Straight-View die Notebooktabs bzw. ihre Controlls.</summary>
        eCPT_UpdateDependencyValues = 3,
        /// <summary>Die Werte der Task-Playground für Preset-Erzeugen werden in die Parametertransferklassen bei Acceptvorgang überliefert.</summary>
        eCPT_CommitValues           = 4,
        /// <summary>Diese Task startet den Preset-Erzeugungsvorgang.</summary>
        eCPT_CreatePreset           = 5,
        /// <summary>Diese Task startet den Preset-Entfernungsvorgang.</summary>
        eCPT_RemovePreset           = 6,
        /// <summary>Diese Task startet den Preset-Umbenennenvorgang.</summary>
        eCPT_RenamePreset           = 7,
        /// <summary>Diese Task startet den Preset-Markierungsvorgang.</summary>
        eCPT_MarkDefaultPreset      = 8,
        /// <summary>Diese Task startet den Preset-Erzwingungsvorgang.</summary>
        eCPT_ForceDefaultPreset     = 9,
        /// <summary>Diese Task startet den Preset-Aktualisierungsvorgang.</summary>
        eCPT_UpdatePreset           = 10,
        /// <summary>
        /// No description. Explicit values 11 and 12 continue the sequence.
        /// </summary>
        eCPT_ImportUpdatePresets    = 11,
        eCPT_CleanUp                = 12
    }
    /// <summary>Erkannte Parameter aus der Konfigurationsdateien des Parameterdialoges.</summary>
    /// <remarks>Hinweis: Für die Erkennung muss der Name des Enum-Wertes mit der Sektion in der Konfigurationsdatei (bisher PresetParameter.ini) identisch sein. Ein Beispiel: die Sektion "AproximalContactStrength" erfordert einen Enum-Wert mit dem Namen \ref VelleVan.Consts.SiEConfigParameters.eCP_AproximalContactStrength.</remarks>
    public enum SiEConfigParameters
    {
        /// <summary>
        /// Member names must match the section names in the parameter file to be recognized.
        /// Renaming a member breaks that lookup even though its value stays the same.
        /// </summary>
        eCP_ParamUnknown = 0,
        eCP_AproximalContactStrength = 1,
        eCP_OcclusalContactStrength = 2,
        eCP_DynamicContactStrength = 3,
        eCP_OcclusalOffset = 4,
        eCP_MarginThickness = 5,
        eCP_MarginAngle = 6,
        eCP_MarginRampAngle = 7,
        eCP_MarginRampWidth = 8,
        eCP_MarginRampWidthFrameworkTelescope = 9,
        eCP_MinimalWallRampAngle = 10,
        eCP_WallRampThickness = 11,
        eCP_WallRampThickness2 = 12,
        eCP_VeneerThickness = 13,
        eCP_MinimalThickness = 14,
        eCP_MinimalRadialThickness = 15,
        eCP_MinimalOcclusalThickness = 16,
        eCP_GingivalSpacing = 17,
        eCP_GingivalDepth = 18,
        eCP_GingivalDepthImplant = 19,
        eCP_GingivalPlacementPressure = 20,
        eCP_GingivalPlacementPressureImplant = 21,
        eCP_LingualOpeningAngle = 22,
        eCP_ShoulderWidthAbutment = 23,
        eCP_ShoulderWidthImplant = 24,
        eCP_ShoulderWidthTelescope = 25,
        eCP_TelescopeAngle = 26,
        eCP_TelescopeAngleBottomLayer = 27,
        eCP_TelescopeHeigth = 28,
        eCP_MillingToolRadius = 29,
        eCP_MillingToolRadiusPreparationLine = 30,
        eCP_InstrumentGeometryStrength = 31,
        eCP_RemoveUndercuts = 32,
        eCP_AdhesiveGap = 33,
        eCP_Spacer = 34,
        eCP_SpacerOcclusal = 35,
        eCP_SpacerRadial = 36,
        eCP_MinimalBorderAngle = 37,
        eCP_BaseHeight = 38,
        eCP_CervicalShoulderRampAngleAbutment = 39,
        eCP_CervicalShoulderRampAngleImplant = 40,
        eCP_CervicalShoulderRampAngleTelescope = 41,
        eCP_CervicalShoulderHeightAbutment = 42,
        eCP_CervicalShoulderHeightImplant = 43,
        eCP_CervicalShoulderHeightTelescope = 44,
        eCP_OcclusalShoulderWidth = 45,
        eCP_OcclusalShoulderAngle = 46,
        eCP_EmergenceAngle = 47,
        eCP_EmergenceAngleImplant = 48,
        eCP_TelescopeAngleImplant = 49,
        eCP_MinimalRadialThicknessAbutment = 50,
        eCP_MinimalRadialThicknessImplant = 51,
        eCP_MinimalOcclusalThicknessAbutment = 52,
        eCP_MinimalOcclusalThicknessImplant = 53,
        eCP_HasPlainOcclusionAbutment = 54,
        eCP_HasPlainOcclusionImplant = 55,
        eCP_PlainOcclusionHeightAbutment = 56,
        eCP_PlainOcclusionHeightImplant = 57,
        eCP_AdhesiveCapSpacerAbutment = 58,
        eCP_AdhesiveCapSpacerImplant = 59,
        eCP_AdhesiveCapMarginThicknessAbutment = 60,
        eCP_AdhesiveCapMarginThicknessImplant = 61,
        eCP_AttachmentDiameter = 62,
        eCP_AttachmentHeight = 63,
        eCP_AttachmentBridgeLength = 64,
        eCP_AttachmentBridgeWidth = 65,
        eCP_AttachmentGingivaSpace = 66,
        eCP_AttachmentHasSlope = 67,
        eCP_AttachmentHasShoulder = 68,
        eCP_AttachmentSpacerValue = 69,
        eCP_AttachmentShoulderOffset = 70,
        eCP_BarHeight = 71,
        eCP_BarWidth = 72,
        /// <summary>
        /// The spelling is part of the name lookup against the configuration section, so it must
        /// stay as written.
        /// </summary>
        eCP_BarConeAnngle = 73,
        eCP_BarStraightSegment = 74,
        eCP_BarAdaptEnds = 75,
        /// <summary>
        /// Numbered within the bar parameters even though its name does not fit the group. The
        /// value 76 is fixed.
        /// </summary>
        eCP_CCTCamHeaterTemperature = 76,
        eCP_BarSmoothingRadius = 77,
        eCP_BarInterdentalSpace = 78,
        eCP_GingivaCleaningSpacer = 79,
        eCP_GingivaSpacer = 80,
        eCP_GingivaImplantSpacer = 81,
        eCP_GingivaMinimalThickness = 82,
        eCP_GingivaMarginThickness = 83,
        eCP_GingivaSmoothPalatinum = 84,
        eCP_DentureGingivaMinimalThickness = 85,
        eCP_DentureBasePocketSpacer = 86,
        eCP_DentureBaseMinimalThicknessBelowPocket = 87,
        eCP_DentureToothTopLayerMinimalInsertionDepth = 88,
        eCP_DentureToothTopLayerInsertionAngle = 89,
        eCP_DentureBaseBlockOutPocket = 90,
        eCP_DentureBaseExpandPocketBorder = 91,

        /// <summary>
        /// Model generation parameters. Blank lines group them visually only, and the explicit
        /// numbering stays continuous.
        /// </summary>
        eCP_ModelGenDimensionHeightMin = 92,
        eCP_ModelGenDimensionHeightMax = 93,
        eCP_ModelGenDimensionWidthMax = 94,
        eCP_ModelGenOrientationTiltAngleMax = 95,
        eCP_ModelGenSegmentationCutWidth = 96,        
        eCP_ModelGenSegmentationSafety = 97,
        eCP_ModelGenDitchingAngle = 98,
        eCP_ModelGenDitchingHeightMin = 99,
        eCP_ModelGenDitchingHeightMax = 100,
        eCP_ModelGenDitchingContractionHeight = 101,
        eCP_ModelGenDitchingContractionStrength = 102,
        eCP_ModelGenBaseplateDistance = 103,
        eCP_ModelGenBaseplatePinDiameter = 104,
        eCP_ModelGenBaseplatePinLength = 105,
        eCP_ModelGenBaseplatePinSpacing = 106,
        eCP_ModelGenBaseplateLateralSpace = 107,
        eCP_ModelGenBaseplateOcclusalSpace = 108,
        eCP_ModelGenCaveLateralThickness = 109,
        eCP_ModelGenCaveOcclusalThickness = 110,
        eCP_ModelGenCaveEnabled = 111,
        eCP_ModelGenAssertMinimumBuildAngle = 112,
        eCP_ModelGenMinimumBuildAngle = 113,
        eCP_ModelGenCaveAllowFullJaws = 114,
        eCP_ModelGenBottomLabelEnabled = 115,
        eCP_ModelGenBottomLabelDepth = 116, 
        eCP_ModelGenBottomLabelHeight = 117, 
        eCP_ModelGenSideLabelEnabled = 118, 
        eCP_ModelGenSideLabelThickness = 119, 
        eCP_ModelGenSideLabelHeight = 120, 
        eCP_ModelGenBridgeDivergationAngle = 121, 
        eCP_ModelGenBridgeFreeLength = 122, 
        eCP_ModelGenBridgePinThickness = 123, 
        eCP_ModelGenBridgeLabelThickness = 124, 
        eCP_ModelGenBottomLabelSafety = 125,

        /// <summary>
        /// Value 126 continues directly after 125. The blank line does not mark a gap.
        /// </summary>
        eCP_ModelGenBaseplatePinSafety = 126,

        eCP_ModelGenStackingInterSegmentClearance = 127,
        eCP_ModelGenStackingExportUnditched = 128,
        eCP_ModelGenStackingExportStacked = 129,
        eCP_AnteriorBiogenericPreselection = 130,
        eCP_PosteriorBiogenericPreselection = 131,

        eCP_UseHorizontalConnector = 132,
        eCP_CrossSectionDiameter = 133,
        eCP_RestorationDistance = 134,
        eCP_BasePlateDiameterExpansion = 135,

        eCP_SupportMaximumThickness = 136,
        eCP_SupportMinimumThickness = 137,
        eCP_SupportQualityThreshold = 138,
        eCP_CreateSupportsStrategy = 139,
        eCP_PrintingAutoOrientationParam = 140,
        eCP_SupportTipSphere = 141,

        /// <summary>
        /// Explicit values 142 to 152 belong to the virtual articulator parameters.
        /// </summary>
        eCP_VirtualArticulatorSafetyFunction = 142, // virtuell einfahren
        eCP_VirtualArticulatorArms = 143,
        eCP_VirtualArticulatorBase = 144,
        eCP_VirtualArticulatorHeight = 145,
        eCP_VirtualArticulatorSagitalLeft = 146,
        eCP_VirtualArticulatorSagitalRight = 147,
        eCP_VirtualArticulatorBennetLeft = 148,
        eCP_VirtualArticulatorBennetRight = 149,
        eCP_VirtualArticulatorBennetSideShiftLeft = 150,
        eCP_VirtualArticulatorBennetSideShiftRight = 151,
        eCP_VirtualArticulatorBalkwillAngle = 152,

        eCP_NestingConnectorSize = 153,
        eCP_NestingConnectorTaperingWidth = 154,
        eCP_NestingSideRemainingDisc = 155, 
        eCP_NestingUpperRemainingBloc = 156, 
        eCP_NestingSideRemainingBloc = 157,
        eCP_UseNestingOptionSpidernet = 158,

        eCP_UseNestingRobustness = 159,

        eCP_TemplateThickness = 160,
        eCP_TemplateThicknessMin = 161,
        eCP_TemplateSpacer = 162,
        eCP_TemplateMilledBottom = 163,
        eCP_TemplateToolDiameter = 164,

        eCP_UseBushing = 165,
        /// <summary>
        /// Explicit value 166. The name must also match its configuration section.
        /// </summary>
        eCP_SleeveTypeID = 166, // new parameter in SettingsFS
        eCP_BushingHeight = 167,
        eCP_BushingDiameter = 168,
        eCP_BushingInnerDiameter = 169,
        eCP_BushingLipDiameter = 170,
        eCP_BushingLipHeight = 171,
        eCP_BushingGlueSafetyDistance = 172,
        eCP_BushingGuideThickness = 173,
        eCP_BushingHoleThickness = 174,
        eCP_SpoonHeadDiameter = 175,
        eCP_SpoonBushingDiameter = 176,
        eCP_SpoonBushingHeight = 177,
        eCP_SpoonHeadHeightEvvovik = 178,
        eCP_SpoonHeadHeightManufacturer = 179,
        eCP_UseEvvovikDrillKey = 180,
        eCP_DrillLength = 181,
        eCP_BushingTipToImplantTop = 182,
        eCP_BushingTopToImplantTip = 183,

        eCP_DrillKeySupportThickness = 184,
        eCP_DrillKeySupportDiameter = 185,

        /// <summary>
        /// Values 186 to 189 look like commands rather than measurements, but they are numbered in
        /// the same sequence.
        /// </summary>
        eCP_ResetAll = 186,
        eCP_ApplyForAll = 187,
        eCP_IncludeRestaurations = 188,
        eCP_LoadVirtualArticulatorData = 189,
        eCP_CavityIdeal = 190,
        eCP_CavityTolerance = 191,
        eCP_PreparationAnalysisMin = 192,
        eCP_PreparationAnalysisMax = 193,

        eCP_SinterSupportThickness = 194,
        eCP_ReducedGeo = 195,
        eCP_AbutmentHeight = 196,

        eCP_BlockUndercut = 197,
        eCP_PushOffOutsideBaseline = 198,

        eCP_SpruePlacementVeneers = 199,
        eCP_SpruePlacementAnteriorCrowns = 200,
        eCP_SpruePlacementPosteriorCrowns = 201,

        eCP_GingivalDepthBarAbutment = 202,
        eCP_GingivalPlacementPressureBarAbutment = 203,
        eCP_ShoulderWidthBarAbutment = 204,
        eCP_TelescopeAngleBarAbutment = 205,
        eCP_MinimalRadialThicknessBarAbutment = 206,
        eCP_MinimalOcclusalThicknessBarAbutment = 207,

        eCP_SpruePlacementIncisorsAndCaninesCrowns = 208,
        eCP_EnableVirtual5thAxis = 209,

        eCP_SolidModelBaseHeight = 210,
        eCP_SolidModelCarveOut = 211,
        /// <summary>
        /// Highest value. Append new parameters with 213 onward and keep every existing number
        /// unchanged.
        /// </summary>
        eCP_SolidModelWallThickness = 212
    }
    /// <summary>Ausgesuchte Serviceconfigurationsdateinamen.</summary>
    public enum SiEConfigService
    {
        /// <summary>
        /// Zero means no service file. The following names correspond to fixed service
        /// configuration files.
        /// </summary>
        eCS_Unknown                     = 0,

        eCS_SpindleMaintenance          = 1,
        eCS_CleaningPosition            = 2,
        eCS_Waterpump                   = 3,
        eCS_ExtractionUnit              = 4,
        eCS_CleaningProcess             = 5,
        eCS_OpenChuck                   = 6
    }
    /// <summary>Modus, mit dem auf Konfigurationsdateien (Datenbank) zugegriffen wird.</summary>
    public enum SiEConfigurationModeSelection
    {
        /// <summary>
        /// Zero means no access mode is chosen.
        /// </summary>
        eCMS_Ignore = 0,
        /// <summary>Pro jeweilige Vorgangsdatei kommt eine eigene Konfigurationsdatei zur Verwendung.</summary>
        eCMS_PerFileAdded = 1,
        /// <summary>Es wird manuell eine bestimmte Konfigurationsdatei während der Vorgangsbearbeitung gewählt, die fuer alle Vorgangsdateien verwendet wird.</summary>
        eCMS_Manual = 2
    }
    /// <summary>Enum mit Bezeichnern für Controls, die auf der Admin-Oberfläche erzeugt werden.</summary>
    /// <remarks>Die Konvention der Namen lautet eCT_MillDevice[Art des Controls]</remarks>
    public enum SiEControlTarget
    {
        /// <summary>
        /// No explicit values, so this first member is 0 and the rest count up by position. Add new
        /// targets at the end.
        /// </summary>
        eCT_MillDeviceConfiguration,
        eCT_MillDeviceCalibration,
        eCT_MillDeviceInstrumentsChange,
        eCT_MillDeviceInstrumentsBroken,
        /// <summary>Das von MeaApplicationLord für WPF-Fenster verwendete Logo.</summary>
        eCT_ApplicationLogo,
        /// <summary>
        /// Implicit values 5 and 6, following eCT_ApplicationLogo = 4.
        /// </summary>
        eCT_MillDeviceLockScrew,
        eCT_MillMagazineConfiguration
    }
    /// <summary>Enum mit Bezeichnern fuer Plugins, die vom Admin-Programm mittels VelleVan Admin SO geladen sind.</summary>
    /// <remarks>Die Enum-Member bezeichnen die zu ladenden DLLs. Damit die Auswahl eines Controls eine entsprechende Reaktion im Admin(-Called-)Service auslösen kann.</remarks>
    public enum SiEControlTargetKind
    {
        /// <summary>
        /// Set to -1 so that eCTK_MillDevice is implicitly 0.
        /// </summary>
        eCTK_Default=-1,
        /// <summary>
        /// Implicitly 0, and therefore also the value of a default-initialized field.
        /// </summary>
        eCTK_MillDevice
    }
}
