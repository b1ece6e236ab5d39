/*
 * Declares the named value sets and event-handler signatures used across the Teigha database and
 * export/import APIs, with no executable logic, so each enum's meaning rests entirely on its
 * integer values. Some enums are ordinal codes, some are bit sets meant to be OR-ed together, and
 * several use powers of two without the [Flags] attribute. Several enums share member names but
 * number them differently (Poly2dType and Poly3dType, Unit and UnitsValue, StandardScaleType and
 * StdScaleType), so values must move between them by name, not by integer cast. The delegates all
 * use the (object sender, e) shape.
 */
namespace Teigha.DatabaseServices
{
    using Teigha.Geometry;
    using Teigha.Runtime;
    using System;
    using System.Drawing;

    /// <summary>
    /// Release0 to Release49 take the implicit values 0 to 49, so ReleaseCurrent = 50 sits right
    /// after them. ReleaseKnown (126) and ReleaseMax (127) stand apart, so ordered comparisons such
    /// as v &lt;= ReleaseCurrent keep working across the whole range.
    /// </summary>
    public enum MaintenanceReleaseVersion
    {
        Release0,
        Release1,
        Release2,
        Release3,
        Release4,
        Release5,
        Release6,
        Release7,
        Release8,
        Release9,
        Release10,
        Release11,
        Release12,
        Release13,
        Release14,
        Release15,
        Release16,
        Release17,
        Release18,
        Release19,
        Release20,
        Release21,
        Release22,
        Release23,
        Release24,
        Release25,
        Release26,
        Release27,
        Release28,
        Release29,
        Release30,
        Release31,
        Release32,
        Release33,
        Release34,
        Release35,
        Release36,
        Release37,
        Release38,
        Release39,
        Release40,
        Release41,
        Release42,
        Release43,
        Release44,
        Release45,
        Release46,
        Release47,
        Release48,
        Release49,
        ReleaseCurrent = 50,
        ReleaseKnown = 0x7e,
        ReleaseMax = 0x7f
    }

    [Wrapper("OdDb::MeasurementValue")]
    public enum MeasurementValue
    {
        English,
        Metric = 1
    }

    /// <summary>
    /// The values are powers of two, so options can be OR-ed (CopyDuplicates | IgnoreNewStyles =
    /// 9), but without [Flags] a combined value's ToString prints the number, not the member names.
    /// </summary>
    public enum MergeCellStyleOption
    {
        None = 0,
        CopyDuplicates = 1,
        OverwriteDuplicates = 2,
        ConvertDuplicatesToOverrrides = 4,
        IgnoreNewStyles = 8
    }

    [Wrapper("Mline::MlineJustification")]
    public enum MlineJustification
    {
        Top,
        Zero,
        Bottom
    }

    public enum ModelerFlavor
    {
        Full,
        RegionsOnly,
        ObjectsOnly
    }

    /// <summary>
    /// Each member is a single bit, and no member is named for 0. So default(MoveGripPointsFlags)
    /// and an empty combination have no name. Osnapped | Keyboard gives 0x11.
    /// </summary>
    [Wrapper("OdDbGripOperations::MoveGripPointsFlags")]
    [Flags]
    public enum MoveGripPointsFlags
    {
        Osnapped = 1,
        Polar = 2,
        ObjectTrack = 4,
        ZDir = 8,
        Keyboard = 0x10
    }

    [Wrapper("OdDbMLeader::MoveType")]
    public enum MoveType
    {
        MoveAllPoints,
        MoveAllExceptArrowHeaderPoints,
        MoveContentAndDoglegPoints
    }

    /// <summary>
    /// NoNewLayerNotification is the explicit zero; the other six members are bits 1 to 0x20, so
    /// all six together give 0x3F.
    /// </summary>
    [Flags]
    public enum NewLayerNotification
    {
        NoNewLayerNotification = 0,
        NotifyOnPlot = 1,
        NotifyOnOpen = 2,
        NotifyOnXrefAttachAndReload = 4,
        NotifyOnLayerStateRestore = 8,
        NotifyOnSave = 0x10,
        NotifyOnInsert = 0x20
    }

    /// <summary>
    /// Same (object sender, e) shape as the other handlers here; only the event-args type differs.
    /// </summary>
    public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);

    public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);

    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    /// <summary>
    /// The values run 1 to 11, skip 12, then give 13. They are consecutive integers rather than
    /// single bits, so ModeCenter (3) has the same bit pattern as ModeEnd | ModeMid (1 | 2).
    /// HasFlag(ModeEnd) is true for ModeCenter, and OR-ing two modes can produce a third member's
    /// value.
    /// </summary>
    [Wrapper("OdDb::OsnapMode")]
    [Flags]
    public enum ObjectSnapModes
    {
        ModeEnd = 1,
        ModeMid = 2,
        ModeCenter = 3,
        ModeNode = 4,
        ModeQuad = 5,
        ModeIntersection = 6,
        ModeIns = 7,
        ModePerpendicular = 8,
        ModeTangent = 9,
        ModeNear = 10,
        ModeApparentIntersection = 11,
        ModeStartpoint = 13
    }

    /// <summary>
    /// The values are powers of two (Content | Icon = 5), though the enum carries no [Flags]
    /// attribute.
    /// </summary>
    [Wrapper("OdDb::SubentType")]
    public enum OleDvAspect
    {
        Content = 1,
        Thumbnail = 2,
        Icon = 4,
        DocPrint = 8
    }

    /// <summary>
    /// ForRead is 0, so a default-initialized OpenMode field means ForRead.
    /// </summary>
    public enum OpenMode
    {
        ForRead,
        ForWrite,
        ForNotify
    }

    public enum OrthographicView
    {
        NonOrthoView,
        TopView,
        BottomView,
        FrontView,
        BackView,
        LeftView,
        RightView
    }

    /// <summary>
    /// True is 0 and False is 1, so default(PaperOrientationStates) and (PaperOrientationStates)0
    /// both mean True. Reading the value as a C-style boolean gives the opposite answer.
    /// </summary>
    public enum PaperOrientationStates
    {
        False = 1,
        True = 0,
        NotApplicable = 2
    }

    public enum ParseOption
    {
        ParseOptionNone,
        SetDefaultFormat,
        PreserveMtextFormat
    }

    /// <summary>
    /// Default is the zero value; UpperCase | IsExternalReference = 3 sets both options.
    /// </summary>
    [Wrapper("OdDbHostAppServices::PasswordOptions")]
    [Flags]
    public enum PasswordOptions
    {
        Default = 0,
        UpperCase = 1,
        IsExternalReference = 2
    }

    /// <summary>
    /// The declared order is not the numeric order: NoPath 1, RelativePath 2, AbsolutePath 3,
    /// PathAndFile 4. No member is 0, so an uninitialized PathOption holds an unnamed value.
    /// </summary>
    public enum PathOption
    {
        NoPath = 1,
        AbsolutePath = 3,
        RelativePath = 2,
        PathAndFile = 4
    }

    [Wrapper("AcDbLight::PhysicalIntensityMethod")]
    public enum PhysicalIntensityMethod
    {
        PeakIntensity,
        Flux,
        Illuminance
    }

    public enum Planarity
    {
        NonPlanar,
        Planar,
        Linear
    }

    public enum PlotPaperUnit
    {
        Inches,
        Millimeters,
        Pixels
    }

    /// <summary>
    /// The value is the number of quarter turns, so value times 90 gives degrees: Degrees270 = 3
    /// gives 270.
    /// </summary>
    public enum PlotRotation
    {
        Degrees000,
        Degrees090,
        Degrees180,
        Degrees270
    }

    /// <summary>
    /// Same names and values 0 to 5 as ShadePlotType below, but a separate type, so crossing
    /// between them needs an explicit cast.
    /// </summary>
    [Wrapper("OdDbPlotSettings::ShadePlotType")]
    public enum PlotSettingsShadePlotType
    {
        AsDisplayed,
        Wireframe,
        Hidden,
        Rendered,
        VisualStyle,
        RenderPreset
    }

    [Wrapper("Oda::PlotStyleNameType")]
    public enum PlotStyleNameType
    {
        PlotStyleNameByLayer,
        PlotStyleNameByBlock,
        PlotStyleNameIsDictionaryDefault,
        PlotStyleNameById
    }

    public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);

    public enum PlotType
    {
        Display,
        Extents,
        Limits,
        View,
        Window,
        Layout
    }

    /// <summary>
    /// SimplePoly through CubicSplinePoly take 0 to 3.
    /// </summary>
    [Wrapper("OdDb::Poly2dType")]
    public enum Poly2dType
    {
        SimplePoly,
        FitCurvePoly,
        QuadSplinePoly,
        CubicSplinePoly
    }

    /// <summary>
    /// QuadSplinePoly is 1 here but 2 in Poly2dType, and (Poly3dType)2 is CubicSplinePoly. Map
    /// between the two enums by name.
    /// </summary>
    [Wrapper("OdDb::Poly3dType")]
    public enum Poly3dType
    {
        SimplePoly,
        QuadSplinePoly,
        CubicSplinePoly
    }

    /// <summary>
    /// The values are sparse (0, 5, 6, 8); any other integer cast to PolyMeshType has no name.
    /// </summary>
    [Wrapper("OdDb::PolyMeshType")]
    public enum PolyMeshType
    {
        SimpleMesh = 0,
        QuadSurfaceMesh = 5,
        CubicSurfaceMesh = 6,
        BezierSurfaceMesh = 8
    }

    public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);

    /// <summary>
    /// Identical names and values 0 to 6 to ViewTableRecordRenderMode, yet a distinct type.
    /// </summary>
    [Wrapper("OdGsView::RenderMode")]
    public enum RenderMode
    {
        Optimized2D,
        Wireframe,
        HiddenLine,
        FlatShaded,
        GouraudShaded,
        FlatShadedWithWireframe,
        GouraudShadedWithWireframe
    }

    public enum RotatedDimType
    {
        Unknown,
        Parallel,
        Perpendicular
    }

    /// <summary>
    /// Matches PlotRotation for 0 to 3 and adds DegreesUnknown = -1 as the value for no quarter
    /// turn.
    /// </summary>
    public enum RotationAngle
    {
        Degrees000 = 0,
        Degrees090 = 1,
        Degrees180 = 2,
        Degrees270 = 3,
        DegreesUnknown = -1
    }

    /// <summary>
    /// No value is named for 3: UnknownRow 0, DataRow 1, TitleRow 2, HeaderRow 4.
    /// </summary>
    public enum RowType
    {
        UnknownRow,
        DataRow,
        TitleRow,
        HeaderRow = 4
    }

    /// <summary>
    /// NoSave is -1, so the implicit members after it count on from there: Save12 is 0, Save13 is
    /// 1, Save14 is 2.
    /// </summary>
    [Wrapper("OdDb::SaveType")]
    public enum SaveType
    {
        NoSave = -1,
        Save12,
        Save13,
        Save14
    }
    
    /// <summary>
    /// The methods are numbered 1 to 4, with no zero member.
    /// </summary>
    public enum ScaleEstimationMethod
    {
        ScaleEstMethodUnity = 1,
        ScaleEstMethodUserDefined = 2,
        ScaleEstMethodReferencePoint = 3,
        ScaleEstMethodPrismoidal = 4
    }

    /// <summary>
    /// Source choices use the low bits (1, 2) and destination choices bits 0x10 to 0x40, so one
    /// source and one destination can be OR-ed. SourceAllObjects | DestinationNewBlock gives 0x11.
    /// </summary>
    [Wrapper("OdDbSectionSettings::Generation")]
    [Flags]
    public enum SectionGeneration
    {
        SourceAllObjects = 1,
        SourceSelectedObjects = 2,
        DestinationNewBlock = 0x10,
        DestinationReplaceBlock = 0x20,
        DestinationFile = 0x40
    }

    [Flags]
    [Wrapper("OdDbSectionSettings::Geometry")]
    public enum SectionGeometry
    {
        IntersectionBoundary = 1,
        IntersectionFill = 2,
        BackgroundGeometry = 4,
        ForegroundGeometry = 8,
        CurveTangencyLines = 0x10
    }

    /// <summary>
    /// HeightAboveSectionLine is 1 and HeightBelowSectionLine is 2; no zero member.
    /// </summary>
    [Wrapper("OdDbSection::Height")]
    public enum SectionHeight
    {
        HeightAboveSectionLine = 1,
        HeightBelowSectionLine = 2
    }

    /// <summary>
    /// The values are powers of two (1, 2, 4) without [Flags].
    /// </summary>
    [Wrapper("OdDbSection::State")]
    public enum SectionState
    {
        Plane = 1,
        Boundary = 2,
        Volume = 4
    }

    /// <summary>
    /// Each sub-item is its own bit from 1 to 0x80, with SectionSubItemNone as 0. Parts can be
    /// OR-ed even though [Flags] is absent: SectionLine | BackLine = 9.
    /// </summary>
    [Wrapper("OdDbSection::SubItem")]
    public enum SectionSubItem
    {
        SectionSubItemNone = 0,
        SectionLine = 1,
        SectionLineTop = 2,
        SectionLineBottom = 4,
        BackLine = 8,
        BackLineTop = 0x10,
        BackLineBottom = 0x20,
        VerticalLineTop = 0x40,
        VerticalLineBottom = 0x80
    }

    [Wrapper("OdDbSectionSettings::SectionType")]
    [Flags]
    public enum SectionType
    {
        LiveSection = 1,
        Section2d = 2,
        Section3d = 4
    }

    /// <summary>
    /// Bits 4 and 8 are left unnamed; EncryptData | SignData gives 0x11.
    /// </summary>
    [Flags]
    public enum SecurityActions
    {
        EncryptData = 1,
        EncryptProperties = 2,
        SignData = 0x10,
        AddTimeStamp = 0x20
    }

    /// <summary>
    /// RC4 is the only member.
    /// </summary>
    public enum SecurityAlgorithm
    {
        RC4 = 0x6801
    }

    [Wrapper("OdDbPolyline::SegType")]
    public enum SegmentType
    {
        Line,
        Arc,
        Coincident,
        Point,
        Empty
    }

    /// <summary>
    /// Window is 1 and Crossing is 2; there is no zero member.
    /// </summary>
    public enum SelectType
    {
        Window = 1,
        Crossing = 2
    }

    /// <summary>
    /// The members are listed out of numeric order. Sorted by value: Draft 0, Preview 1, Normal 2,
    /// Presentation 3, Maximum 4, Custom 5.
    /// </summary>
    [Wrapper("OdDbPlotSettings::ShadePlotResLevel")]
    public enum ShadePlotResLevel
    {
        Preview = 1,
        Draft = 0,
        Custom = 5,
        Maximum = 4,
        Presentation = 3,
        Normal = 2
    }

    [Wrapper("OdDbViewport::ShadePlotType")]
    public enum ShadePlotType
    {
        AsDisplayed,
        Wireframe,
        Hidden,
        Rendered,
        VisualStyle,
        RenderPreset
    }

    /// <summary>
    /// The numbers are ordinals, not the multipliers: SamplingMultiplierTwo is 5, not 2, and
    /// SamplingMultiplierOneHalf is 3.
    /// </summary>
    [Wrapper("AcDbMentalRayRenderSettings::ShadowSamplingMultiplier")]
    public enum ShadowSamplingMultiplier
    {
        SamplingMultiplierZero,
        SamplingMultiplierOneEighth,
        SamplingMultiplierOneFourth,
        SamplingMultiplierOneHalf,
        SamplingMultiplierOne,
        SamplingMultiplierTwo
    }

    /// <summary>
    /// ScaleToFit through Scale1inAnd1ft take the implicit values 0 to 30. Scale3inAnd1ft is then
    /// set to 32, which leaves 31 unnamed, and Scale6inAnd1ft and Scale1ftAnd1ft follow as 33 and
    /// 34.
    /// </summary>
    [Wrapper("OdDbPlotSettings::StdScaleType")]
    public enum StandardScaleType
    {
        ScaleToFit,
        CustomScale,
        Scale1To1,
        Scale1To2,
        Scale1To4,
        Scale1To5,
        Scale1To8,
        Scale1To10,
        Scale1To16,
        Scale1To20,
        Scale1To30,
        Scale1To40,
        Scale1To50,
        Scale1To100,
        Scale2To1,
        Scale4To1,
        Scale8To1,
        Scale10To1,
        Scale100To1,
        Scale1To128inAnd1ft,
        Scale1To64inchAnd1ft,
        Scale1To32inchAnd1ft,
        Scale1To16inchAnd1ft,
        Scale3To32inchAnd1ft,
        Scale1To8inchAnd1ft,
        Scale3To16inchAnd1ft,
        Scale1To4inchAnd1ft,
        Scale3To8inchAnd1ft,
        Scale1To2inchAnd1ft,
        Scale3To4inchAnd1ft,
        Scale1inAnd1ft,
        Scale3inAnd1ft = 32,
        Scale6inAnd1ft,
        Scale1ftAnd1ft
    }

    /// <summary>
    /// The order differs from StandardScaleType: the imperial scales come first (1 to 15), so
    /// StdScale1To1 is 16, while StandardScaleType.Scale1To1 is 2. StdScale1_2Inchis1ft ends the
    /// list at 34.
    /// </summary>
    public enum StdScaleType
    {
        ScaleToFit,
        StdScale1To128InchIs1ft,
        StdScale1To64InchIs1ft,
        StdScale1To32InchIs1ft,
        StdScale1To16InchIs1ft,
        StdScale3To32InchIs1ft,
        StdScale1To8InchIs1ft,
        StdScale3To16InchIs1ft,
        StdScale1To4InchIs1ft,
        StdScale3To8InchIs1ft,
        StdScale1To2InchIs1ft,
        StdScale3To4InchIs1ft,
        StdScale1InchIs1ft,
        StdScale3InchIs1ft,
        StdScale6InchIs1ft,
        StdScale1ftIs1ft,
        StdScale1To1,
        StdScale1To2,
        StdScale1To4,
        StdScale1To5,
        StdScale1To8,
        StdScale1To10,
        StdScale1To16,
        StdScale1To20,
        StdScale1To30,
        StdScale1To40,
        StdScale1To50,
        StdScale1To100,
        StdScale2To1,
        StdScale4To1,
        StdScale8To1,
        StdScale10To1,
        StdScale100To1,
        StdScale1000To1,
        StdScale1_2Inchis1ft
    }

    /// <summary>
    /// Edge is 2 and Vertex is 3 even though Vertex is declared first; Null is 0.
    /// </summary>
    [Wrapper("OdDb::SubentType")]
    public enum SubentityType
    {
        Null = 0,
        Face = 1,
        Vertex = 3,
        Edge = 2,
        MlineCache = 4,
        Class = 5
    }

    [Wrapper("OdDbSweepOptions::AlignOption")]
    public enum SweepOptionsAlignOption
    {
        NoAlignment,
        AlignSweepEntityToPath,
        TranslateSweepEntityToPath,
        TranslatePathToSweepEntity
    }

    /// <summary>
    /// Separate handlers exist for the change about to happen and the one that has happened, each
    /// with its own event-args type.
    /// </summary>
    public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

    public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

    /// <summary>
    /// The values are powers of two (1, 2, 4) without [Flags].
    /// </summary>
    public enum TableBreakFlowDirection
    {
        Right = 1,
        DownOrUp = 2,
        Left = 4
    }

    /// <summary>
    /// Each option is a separate bit with None as 0, so EnableBreaking | RepeatTopLabels = 3. The
    /// enum has no [Flags] attribute.
    /// </summary>
    public enum TableBreakOptions
    {
        None = 0,
        EnableBreaking = 1,
        RepeatTopLabels = 2,
        RepeatBottomLabels = 4,
        AllowManualPositions = 8,
        AllowManualHeights = 0x10
    }

    public enum TableCellType
    {
        UnknownCell,
        TextCell,
        BlockCell,
        MultipleContentCell
    }

    /// <summary>
    /// There are 26 options, each using its own bit from 0x1 up to 0x2000000, with no gaps. They
    /// combine with |, e.g. SkipContent | SkipFormat = 0x202. There is no [Flags] attribute, and
    /// the same names in UpdateOption use other bits.
    /// </summary>
    public enum TableCopyOptions
    {
        None = 0,
        ExpandOrContractTable = 1,
        SkipContent = 2,
        SkipValue = 4,
        SkipField = 8,
        SkipFormula = 16,
        SkipBlock = 32,
        SkipDataLink = 0x40,
        SkipLabelCell = 0x80,
        SkipDataCell = 0x100,
        SkipFormat = 0x200,
        SkipCellStyle = 0x400,
        ConvertFormatToOverrides = 0x800,
        SkipCellState = 0x1000,
        SkipContentFormat = 0x2000,
        SkipDissimilarContentFormat = 0x4000,
        SkipGeometry = 0x8000,
        SkipMerges = 0x10000,
        FillTarget = 0x20000,
        OverwriteReadOnlyContent = 0x40000,
        OverwriteReadOnlyFormat = 0x80000,
        OverwriteContentModifiedAfterUpdate = 0x100000,
        OverwriteFormatModifiedAfterUpdate = 0x200000,
        OnlyContentModifiedAfterUpdate = 0x400000,
        OnlyFormatModifiedAfterUpdate = 0x800000,
        TableCopyRowHeight = 0x1000000,
        TableCopyColumnWidth = 0x2000000
    }

    /// <summary>
    /// The iterate choices use bits 1 to 4 and the skip choices bits 0x10 to 0x40, which leaves 8
    /// unnamed.
    /// </summary>
    public enum TableEnumeratorOption
    {
        None = 0,
        IterateSelection = 1,
        IterateRows = 2,
        IterateColumns = 4,
        SkipReadOnlyContent = 0x10,
        SkipReadOnlyFormat = 0x20,
        SkipMerged = 0x40
    }

    /// <summary>
    /// Each option is a single bit from 1 to 0x40, with None as 0.
    /// </summary>
    public enum TableFillOptions
    {
        None = 0,
        Row = 1,
        Reverse = 2,
        GenerateSeries = 4,
        CopyContent = 8,
        CopyFormat = 0x10,
        OverwriteReadOnlyContent = 0x20,
        OverwriteReadOnlyFormat = 0x40
    }

    public enum TableHitTestType
    {
        None,
        Cell
    }

    /// <summary>
    /// The first three bits each stand for one HorizontalInsideLine member; TableStyleModified is
    /// the separate bit 8.
    /// </summary>
    [Flags]
    [Wrapper("AcDb::TableStyleFlags")]
    public enum TableStyleFlags
    {
        HorizontalInsideLineFirst = 1,
        HorizontalInsideLineSecond = 2,
        HorizontalInsideLineThird = 4,
        TableStyleModified = 8
    }

    /// <summary>
    /// These are codes, not bits. Title and header suppression and flow direction are 1 to 3, and
    /// margins are 4 and 5. Row properties from 6 to 26 go in triples: title, header, data. Grid
    /// colors start at 40, lineweights at 70 and visibility at 100. Each of those blocks holds
    /// title, header and data groups of six, so HeaderVerticalLeftColor = 40 + 6 + 3 = 49 (0x31).
    /// Cell-level overrides run from 130 to 148.
    /// </summary>
    public enum TableStyleOverride
    {
        FlowDirection = 3,
        CellAlignment = 130,
        CellBackgroundFillNone = 131,
        CellBackgroundColor = 132,
        CellContentColor = 133,
        CellTextStyle = 134,
        CellTextHeight = 135,
        CellTopGridColor = 136,
        CellRightGridColor = 137,
        CellBottomGridColor = 138,
        CellLeftGridColor = 139,
        CellTopGridLineWeight = 140,
        CellRightGridLineWeight = 0x8d,
        CellBottomGridLineWeight = 0x8e,
        CellLeftGridLineWeight = 0x8f,
        CellTopVisibility = 0x90,
        CellRightVisibility = 0x91,
        CellBottomVisibility = 0x92,
        CellLeftVisibility = 0x93,
        CellDataType = 0x94,
        HeaderSuppressed = 2,
        TitleSuppressed = 1,
        HorizontalCellMargin = 4,
        VerticalCellMargin = 5,
        TitleRowColor = 6,
        TitleRowAlignment = 15,
        TitleRowTextStyle = 0x12,
        TitleRowTextHeight = 0x15,
        TitleRowFillNone = 9,
        TitleRowFillColor = 12,
        TitleRowDataType = 0x18,
        HeaderRowColor = 7,
        HeaderRowAlignment = 0x10,
        HeaderRowTextStyle = 0x13,
        HeaderRowTextHeight = 0x16,
        HeaderRowFillNone = 10,
        HeaderRowFillColor = 13,
        HeaderRowDataType = 0x19,
        DataRowColor = 8,
        DataRowAlignment = 0x11,
        DataRowTextStyle = 20,
        DataRowTextHeight = 0x17,
        DataRowFillNone = 11,
        DataRowFillColor = 14,
        DataRowDataType = 0x1a,
        TitleHorizontalTopColor = 40,
        TitleHorizontalInsideColor = 0x29,
        TitleHorizontalBottomColor = 0x2a,
        TitleVerticalLeftColor = 0x2b,
        TitleVerticalInsideColor = 0x2c,
        TitleVerticalRightColor = 0x2d,
        HeaderHorizontalTopColor = 0x2e,
        HeaderHorizontalInsideColor = 0x2f,
        HeaderHorizontalBottomColor = 0x30,
        HeaderVerticalLeftColor = 0x31,
        HeaderVerticalInsideColor = 50,
        HeaderVerticalRightColor = 0x33,
        DataHorizontalTopColor = 0x34,
        DataHorizontalInsideColor = 0x35,
        DataHorizontalBottomColor = 0x36,
        DataVerticalLeftColor = 0x37,
        DataVerticalInsideColor = 0x38,
        DataVerticalRightColor = 0x39,
        TitleHorizontalTopLineWeight = 70,
        TitleHorizontalInsideLineWeight = 0x47,
        TitleHorizontalBottomLineWeight = 0x48,
        TitleVerticalLeftLineWeight = 0x49,
        TitleVerticalInsideLineWeight = 0x4a,
        TitleVerticalRightLineWeight = 0x4b,
        HeaderHorizontalTopLineWeight = 0x4c,
        HeaderHorizontalInsideLineWeight = 0x4d,
        HeaderHorizontalBottomLineWeight = 0x4e,
        HeaderVerticalLeftLineWeight = 0x4f,
        HeaderVerticalInsideLineWeight = 80,
        HeaderVerticalRightLineWeight = 0x51,
        DataHorizontalTopLineWeight = 0x52,
        DataHorizontalInsideLineWeight = 0x53,
        DataHorizontalBottomLineWeight = 0x54,
        DataVerticalLeftLineWeight = 0x55,
        DataVerticalInsideLineWeight = 0x56,
        DataVerticalRightLineWeight = 0x57,
        TitleHorizontalTopVisibility = 100,
        TitleHorizontalInsideVisibility = 0x65,
        TitleHorizontalBottomVisibility = 0x66,
        TitleVerticalLeftVisibility = 0x67,
        TitleVerticalInsideVisibility = 0x68,
        TitleVerticalRightVisibility = 0x69,
        HeaderHorizontalTopVisibility = 0x6a,
        HeaderHorizontalInsideVisibility = 0x6b,
        HeaderHorizontalBottomVisibility = 0x6c,
        HeaderVerticalLeftVisibility = 0x6d,
        HeaderVerticalInsideVisibility = 110,
        HeaderVerticalRightVisibility = 0x6f,
        DataHorizontalTopVisibility = 0x70,
        DataHorizontalInsideVisibility = 0x71,
        DataHorizontalBottomVisibility = 0x72,
        DataVerticalLeftVisibility = 0x73,
        DataVerticalInsideVisibility = 0x74,
        DataVerticalRightVisibility = 0x75
    }

    /// <summary>
    /// All the MLeader text enums below number their members from 0 in the order declared.
    /// </summary>
    [Wrapper("OdDbMLeaderStyle::TextAlignmentType")]
    public enum TextAlignmentType
    {
        LeftAlignment,
        CenterAlignment,
        RightAlignment
    }

    [Wrapper("OdDbMLeaderStyle::TextAngleType")]
    public enum TextAngleType
    {
        InsertAngle,
        HorizontalAngle,
        AlwaysRightReadingAngle
    }

    [Wrapper("OdDbMLeaderStyle::TextAttachmentDirection")]
    public enum TextAttachmentDirection
    {
        AttachmentHorizontal,
        AttachmentVertical
    }

    [Wrapper("OdDbMLeaderStyle::TextAttachmentType")]
    public enum TextAttachmentType
    {
        AttachmentTopOfTop,
        AttachmentMiddleOfTop,
        AttachmentMiddle,
        AttachmentMiddleOfBottom,
        AttachmentBottomOfBottom,
        AttachmentBottomLine,
        AttachmentBottomOfTopLine,
        AttachmentBottomOfTop,
        AttachmentAllLine
    }

    [Wrapper("OdDb::TextHorzMode")]
    public enum TextHorizontalMode
    {
        TextLeft,
        TextCenter,
        TextRight,
        TextAlign,
        TextMid,
        TextFit
    }

    [Wrapper("OdDb::TextVertMode")]
    public enum TextVerticalMode
    {
        TextBase,
        TextBottom,
        TextVerticalMid,
        TextTop
    }

    /// <summary>
    /// The values are sparse and signed, and their declared order is not numeric: Santiago (-4002)
    /// comes before Caracas (-4001), and Berlin (1000) after Paris (1001). UTC is 0 and so is the
    /// default. Integers not listed cast without error but have no name; Enum.IsDefined can check
    /// for that.
    /// </summary>
    [Wrapper("OdDb::TimeZone")]
    public enum TimeZone
    {
        Riyadh = 3001,
        Baghdad = 3002,
        EastAfrica = 3003,
        Tehran = 3300,
        AbuDhabi = 4000,
        Caucasus = 4001,
        Kabul = 4300,
        Ekaterinburg = 5000,
        Islamabad = 5001,
        Kolkata = 5300,
        Kathmandu = 5450,
        Almaty = 6000,
        Dhaka = 6001,
        SriLanka = 6002,
        Rangoon = 6300,
        Bangkok = 7000,
        Krasnoyarsk = 7001,
        Beijing = 8000,
        Singapore = 8001,
        Taipei = 8002,
        Irkutsk = 8003,
        Perth = 8004,
        Tokyo = 9000,
        Seoul = 9001,
        Yakutsk = 9002,
        Adelaide = 9300,
        Darwin = 9301,
        Sydney = 10000,
        Guam = 10001,
        Brisbane = 10002,
        Hobart = 10003,
        Vladivostock = 10004,
        Magadan = 11000,
        Wellington = 12000,
        Fiji = 12001,
        Tonga = 13000,
        InternationalDateLine = -12000,
        MidwayIsland = -11000,
        Hawaii = -10000,
        Alaska = -9000,
        Pacific = -8000,
        Mountain = -7000,
        Arizona = -7001,
        Mazatlan = -7002,
        Central = -6000,
        CentralAmerica = -6001,
        MexicoCity = -6002,
        Saskatchewan = -6003,
        Eastern = -5000,
        Indiana = -5001,
        Bogota = -5002,
        AtlanticCanada = -4000,
        Santiago = -4002,
        Caracas = -4001,
        Newfoundland = -3300,
        Brasilia = -3000,
        BuenosAires = -3001,
        Greenland = -3002,
        MidAtlantic = -2000,
        Azores = -1000,
        CapeVerde = -1001,
        UTC = 0,
        GMT = 1,
        Monrovia = 2,
        Paris = 1001,
        Prague = 1002,
        Sarajevo = 1003,
        WestCentralAfrica = 1004,
        Berlin = 1000,
        Athens = 2000,
        EasternEurope = 2001,
        Cairo = 2002,
        Harare = 2003,
        Helsinki = 2004,
        Jerusalem = 2005,
        Moscow = 3000
    }

    public enum TypeOfCoordinates
    {
        CoordinateTypeUnknown,
        CoordinateTypeLocal,
        CoordinateTypeGrid,
        CoordinateTypeGeographic
    }

    [Wrapper("OdUnderlayLayer::State")]
    public enum UnderlayLayerState
    {
        Off,
        On
    }

    /// <summary>
    /// Unit numbers the units differently from UnitsValue: Millimeter is 1 here but 4 there, and
    /// Inch is 5 here but Inches is 1 there. From Angstroms (11) to Parsecs (20) the two enums
    /// agree.
    /// </summary>
    [Wrapper("OdGiRasterImage::Units")]
    public enum Unit
    {
        None,
        Millimeter,
        Centimeter,
        Meter,
        Kilometer,
        Inch,
        Foot,
        Yard,
        Mile,
        Microinches,
        Mils,
        Angstroms,
        Nanometers,
        Microns,
        Decimeters,
        Dekameters,
        Hectometers,
        GigaMeters,
        Astronomical,
        LightYears,
        Parsecs
    }

    /// <summary>
    /// The values are single bits, but AngleNotTransformed (0x10000) sits far above Percentage
    /// (0x20). It is declared next to Angle, yet its bit does not overlap Angle's (2).
    /// </summary>
    public enum UnitType
    {
        Unitless = 0,
        Distance = 1,
        Angle = 2,
        AngleNotTransformed = 0x10000,
        Area = 4,
        Volume = 8,
        Currency = 0x10,
        Percentage = 0x20
    }
    
    public enum UnitsValue
    {
        Undefined,
        Inches,
        Feet,
        Miles,
        Millimeters,
        Centimeters,
        Meters,
        Kilometers,
        MicroInches,
        Mils,
        Yards,
        Angstroms,
        Nanometers,
        Microns,
        Decimeters,
        Dekameters,
        Hectometers,
        Gigameters,
        Astronomical,
        LightYears,
        Parsecs
    }

    public enum UpdateAction
    {
        None,
        Ignore,
        UpdateRequired
    }

    /// <summary>
    /// SourceToData is 1 and DataToSource is 2, with no zero member.
    /// </summary>
    public enum UpdateDirection
    {
        SourceToData = 1,
        DataToSource = 2
    }

    /// <summary>
    /// Its bits start at 0x20000. OverwriteContentModifiedAfterUpdate is 0x400000 here but 0x100000
    /// in TableCopyOptions, so values with the same name cannot be shared between the two enums.
    /// </summary>
    public enum UpdateOption
    {
        None = 0,
        SkipFormat = 0x20000,
        UpdateRowHeight = 0x40000,
        UpdateColumnWidth = 0x80000,
        AllowSourceUpdate = 0x100000,
        ForceFullSourceUpdate = 0x200000,
        OverwriteContentModifiedAfterUpdate = 0x400000,
        OverwriteFormatModifiedAfterUpdate = 0x800000,
        ForPreview = 0x1000000,
        IncludeXrefs = 0x2000000
    }

    [Wrapper("OdDb::Vertex2dType")]
    public enum Vertex2dType
    {
        SimpleVertex,
        SplineControlVertex,
        SplineFitVertex,
        CurveFitVertex
    }

    /// <summary>
    /// The explicit values 1 and 2 match what implicit numbering would give, so SimpleVertex stays
    /// 0.
    /// </summary>
    public enum Vertex3dType
    {
        SimpleVertex,
        ControlVertex = 1,
        FitVertex = 2
    }

    /// <summary>
    /// The numbering is the same as RenderMode (0 to 6); converting needs a cast or a name lookup.
    /// </summary>
    [Wrapper("OdDb::RenderMode")]
    public enum ViewTableRecordRenderMode
    {
        Optimized2D,
        Wireframe,
        HiddenLine,
        FlatShaded,
        GouraudShaded,
        FlatShadedWithWireframe,
        GouraudShadedWithWireframe
    }

    /// <summary>
    /// Visible is 0, so a default Visibility means visible.
    /// </summary>
    public enum Visibility
    {
        Visible,
        Invisible
    }

    public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);

    public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);

    public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);

    public enum XrefNotificationStatus
    {
        None,
        ResolvedMatch,
        ResolvedElsewhere,
        ResolvedWithUpdate,
        ResolvedUpdateAvailable
    }

    public enum XrefOperation
    {
        XrefAttachOperation,
        XrefBindOperation,
        XrefDetachOperation,
        XrefOverlayOperation,
        XrefPathOperation,
        XrefReloadOperation,
        XrefResolveOperation,
        XrefUnloadOperation,
        XrefXBindOperation
    }
    
    public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);

    public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);

    public enum XrefStatus
    {
        NotAnXref,
        Resolved,
        Unloaded,
        Unreferenced,
        FileNotFound,
        Unresolved
    }

    /// <summary>
    /// The start handler takes the vetoable args type, while the aborted handler takes the plain
    /// sub-command args.
    /// </summary>
    public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);

    public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
}

namespace Teigha.Export_Import
{
    using Teigha.Runtime;

    [Wrapper("PDFExportParams::ColorPolicy")]
    public enum ColorPolicy
    {
        NoPolicy,
        Mono,
        Grayscale
    }

    /// <summary>
    /// Success is 0, so a default-initialized result reads as Success.
    /// </summary>
    public enum DWFImportResult
    {
        Success,
        Fail,
        Bad_password,
        Bad_file,
        Bad_database
    }

    [Wrapper("DW_FORMAT")]
    public enum DwfFormat
    {
        COMPRESSED_BINARY,
        UNCOMPRESSED_BINARY,
        ASCII,
        XPS
    }

    /// <summary>
    /// The first three values match the version in their names: 0x2a = 42, 0x37 = 55 and 600.
    /// Dwf_v6_unknown is 0x25a = 602.
    /// </summary>
    [Wrapper("DwfVersion")]
    public enum DwfVersion
    {
        Dwf_v42 = 0x2a,
        Dwf_v55 = 0x37,
        Dwf_v60 = 600,
        Dwf_v6_unknown = 0x25a
    }
}
