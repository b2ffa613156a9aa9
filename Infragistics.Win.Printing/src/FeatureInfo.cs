/*
 * Gathers version labels and feature-name strings as compile-time constants in one internal static
 * class, so the same text can be shared wherever feature names are declared in the assembly. Each
 * feature constant's value repeats the part of its identifier after the FeatureName_ prefix, while
 * the single sub-feature constant stores only its last segment. Because the members are const,
 * their values are copied into every use site at compile time, so editing a value affects only
 * code that is rebuilt.
 */
namespace Infragistics
{
    /// <summary>
    /// Static class that contains constants used by the <see cref="FeatureNameAttribute"/>
    /// class.
    /// </summary>
    internal static class FeatureInfo
    {
        /// <summary>
        /// Four version labels declared in one statement, each written as major.minor text such as
        /// 10.3 rather than as a number; the class holds no other version values.
        /// </summary>
        internal const string
                Version_9_2 = "9.2",
                Version_10_1 = "10.1",
            Version_10_2 = "10.2",
            Version_10_3 = "10.3";

        // individual features since features can be
        // in multiple assemblies, especially within
        // a single control assembly
        #region FeatureName_CellActiveAppearance
        internal const string FeatureName_CellActiveAppearance = "CellActiveAppearance";
        #endregion //FeatureName_CellActiveAppearance		
    
        #region FeatureName_ColumnMovingIndicators
        /// <summary>
        /// As with every feature constant here, the value is exactly the identifier text that
        /// follows FeatureName_, which here gives ColumnMovingIndicators.
        /// </summary>
        internal const string FeatureName_ColumnMovingIndicators = "ColumnMovingIndicators";
        #endregion //FeatureName_ColumnMovingIndicators

        #region FeatureName_ControlContainerEditor
        internal const string FeatureName_ControlContainerEditor = "ControlContainerEditor";
        #endregion //FeatureName_ControlContainerEditor

        #region FeatureName_RowSelectorStateSpecificImages
        internal const string FeatureName_RowSelectorStateSpecificImages = "RowSelectorStateSpecificImages";
        #endregion //FeatureName_RowSelectorStateSpecificImages

        #region FeatureName_UltraTilePanel
        internal const string FeatureName_UltraTilePanel = "UltraTilePanel";
        #endregion //FeatureName_UltraTilePanel

        #region FeatureName_UltraTimeLineView
        internal const string FeatureName_UltraTimeLineView = "UltraTimeLineView";
        #endregion //FeatureName_UltraTimeLineView

		#region FeatureName_AutoSuggestFilterMode
		internal const string FeatureName_AutoSuggestFilterMode = "AutoSuggestFilterMode";
		#endregion //FeatureName_AutoSuggestFilterMode

        #region FeatureName_UltraGanttView
        internal const string FeatureName_UltraGanttView = "UltraGanttView";
        #endregion //FeatureName_UltraGanttView

        #region FeatureName_UltraGanttView_TaskWorkingHourMode
        /// <summary>
        /// The underscore in this value ties the working-hour mode to the UltraGanttView feature by
        /// name, unlike the sub-feature constant further down, whose value omits that prefix.
        /// </summary>
        internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = "UltraGanttView_TaskWorkingHourMode";
        #endregion //FeatureName_UltraGanttView_TaskWorkingHourMode

		#region FeatureName_UltraSplitter
		internal const string FeatureName_UltraSplitter = "UltraSplitter";
		#endregion // FeatureName_UltraSplitter

        #region FeatureName_ActivityIndicator
        internal const string FeatureName_ActivityIndicator = "ActivityIndicator";
        #endregion // FeatureName_ActivityIndicator

        #region FeatureName_UltraMessageBox
        internal const string FeatureName_UltraMessageBox = "UltraMessageBox";
        #endregion // FeatureName_UltraMessageBox

        #region SubFeatureName_UltraGanttView_TaskSettings
        /// <summary>
        /// Named as a sub-feature, its value is only TaskSettings, without the UltraGanttView_ part
        /// carried in the identifier, so the text alone does not name its parent feature.
        /// </summary>
        internal const string SubFeatureName_UltraGanttView_TaskSettings = "TaskSettings";
        #endregion //SubFeatureName_UltraGanttView_TaskSettings

        #region FeatureName_TimeSpanEditor
        internal const string FeatureName_TimeSpanEditor = "TimeSpanEditor";
        #endregion //FeatureName_TimeSpanEditor

        #region FeatureName_UltraFormManager
        internal const string FeatureName_UltraFormManager = "UltraFormManager";
        #endregion //FeatureName_UltraFormManager

        #region FeatureName_RuntimeDialogRestyling
	    internal const string FeatureName_RuntimeDialogRestyling = "RuntimeDialogRestyling";
	    #endregion //FeatureName_RuntimeDialogRestyling

        #region FeatureName_Office2010BackStage
        internal const string FeatureName_Office2010BackStage = "Office2010BackStage";
        #endregion //FeatureName_Office2010BackStage

        #region FeatureName_Office2010Ribbon
        internal const string FeatureName_Office2010Ribbon = "Office2010Ribbon";
        #endregion //FeatureName_Office2010Ribbon

        #region FeatureName_Word
        internal const string FeatureName_Word = "Word";
        #endregion //FeatureName_Word

        #region FeatureName_Editors_WindowsMessages
        /// <summary>
        /// Last entry; as with the other feature names, the value keeps the underscore from the
        /// identifier, giving Editors_WindowsMessages.
        /// </summary>
        internal const string FeatureName_Editors_WindowsMessages = "Editors_WindowsMessages";
        #endregion //FeatureName_Editors_WindowsMessages
    }
}
