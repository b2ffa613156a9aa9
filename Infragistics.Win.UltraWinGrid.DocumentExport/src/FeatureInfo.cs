/*
 * Holds compile-time string constants that name product versions and the features grouped under
 * them. Each region opens with a Version_ label, then lists that version's feature names and one
 * sub-feature name. The class has no methods or state, so nothing in it reads, orders or combines
 * these values.
 */
namespace Infragistics
{
    /// <summary>
    /// Every FeatureName_ value equals the text after FeatureName_ in its constant name, and no two
    /// values are the same. Because these are const fields, code that uses them copies the value in
    /// when it is compiled, so renaming a value means recompiling that code.
    /// </summary>
    internal static class FeatureInfo
    {

        #region WIP

        /// <summary>
        /// Version label for the features declared from here to the end of the WIP region.
        /// </summary>
        internal const string Version_9_2 = @"9.2";

        #region ColumnMovingIndicators
        internal const string FeatureName_ColumnMovingIndicators = @"ColumnMovingIndicators";
        #endregion // ColumnMovingIndicators

        #region ControlContainerEditor
        /// <summary>
        /// This is the only value without the @ verbatim prefix; with no backslashes in the text,
        /// the result is the same.
        /// </summary>
        internal const string FeatureName_ControlContainerEditor = "ControlContainerEditor";
        #endregion // ControlContainerEditor

        #region RowSelectorStateSpecificImages
        internal const string FeatureName_RowSelectorStateSpecificImages = @"RowSelectorStateSpecificImages";
        #endregion // RowSelectorStateSpecificImages

            #region UltraTilePanel
            internal const string FeatureName_UltraTilePanel = @"UltraTilePanel";
            #endregion // UltraTilePanel

            #region UltraTimeLineView
            internal const string FeatureName_UltraTimeLineView = @"UltraTimeLineView";
            #endregion // UltraTimeLineView

        #region CellActiveAppearance
        internal const string FeatureName_CellActiveAppearance = @"CellActiveAppearance";
        #endregion // CellActiveAppearance

        #endregion // WIP

        #region 10.1

        /// <summary>
        /// Version label for the features in the 10.1 region.
        /// </summary>
        internal const string Version_10_1 = @"10.1";

            #region AutoSuggestFilterMode
        internal const string FeatureName_AutoSuggestFilterMode = @"AutoSuggestFilterMode";
            #endregion // AutoSuggestFilterMode

            #region UltraGanttView
        internal const string FeatureName_UltraGanttView = @"UltraGanttView";
            #endregion // UltraGanttView

            #region UltraSplitter
        internal const string FeatureName_UltraSplitter = @"UltraSplitter";
            #endregion // UltraSplitter

            #region ActivityIndicator
        internal const string FeatureName_ActivityIndicator = @"ActivityIndicator";
            #endregion // ActivityIndicator

            #region UltraMessageBox
        internal const string FeatureName_UltraMessageBox = @"UltraMessageBox";
            #endregion // UltraMessageBox

        #region UltraGanttView  (subfeature)

        /// <summary>
        /// Unlike the feature values, this value carries no parent name, so its link to
        /// UltraGanttView exists only in the constant's name.
        /// </summary>
        internal const string SubFeatureName_UltraGanttView_TaskSettings = @"TaskSettings";

        #endregion // UltraGanttView  (subfeature)

        #endregion // 10.1

        #region 10.2

        internal const string Version_10_2 = @"10.2";

            #region GanttView WorkingHourMode
        /// <summary>
        /// Here the parent name is part of the value itself, joined by an underscore.
        /// </summary>
        internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = @"UltraGanttView_TaskWorkingHourMode";
            #endregion // GanttView

            #region UltraFormManager
        internal const string FeatureName_UltraFormManager = @"UltraFormManager";
            #endregion // UltraFormManager

            #region Restyling UltraDialogs

            internal const string FeatureName_RuntimeDialogRestyling = @"RuntimeDialogRestyling";

            #endregion // Restyling UltraDialogs

            #region TimeSpanEditor

            internal const string FeatureName_TimeSpanEditor = @"TimeSpanEditor";

            #endregion // TimeSpanEditor

        #endregion // 10.2

        #region 10.3

        /// <summary>
        /// Version label for the features in the 10.3 region, the last group in the class.
        /// </summary>
        internal const string Version_10_3 = @"10.3";

            #region Office2010 BackStage Visual Resizeable
        internal const string FeatureName_Office2010BackStage = @"Office2010BackStage";
            #endregion // Office2010 BackStage Visual Resizeable

            #region Editors_WindowsMessages
        internal const string FeatureName_Editors_WindowsMessages = @"Editors_WindowsMessages";
            #endregion // Editors_WindowsMessages                        

            #region Office 2010 ribbon tab as File item

        internal const string FeatureName_Office2010Ribbon = @"Office2010Ribbon";

            #endregion // Office 2010 ribbon tab as File item

            #region Word Application IO

        internal const string FeatureName_Word = @"Word";

            #endregion // Word Application IO

        #endregion // 10.3
    }
}
