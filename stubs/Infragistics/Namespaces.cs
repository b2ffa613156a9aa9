// Stand-in for the control library: one placeholder type for each namespace that the program names in a
// using directive before that namespace's stand-in types exist. A line goes once its namespace holds real types.
namespace Infragistics.Win { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinEditors { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinToolbars { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinMaskedEdit { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinGrid { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinDataSource { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinListView { internal class NamespacePlaceholder { } }
namespace Infragistics.Win.UltraWinTabControl { internal class NamespacePlaceholder { } }
