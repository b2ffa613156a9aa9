// Stand-in for the control library: the toolbars manager of a form. The program uses no tools or toolbars,
// only ribbon settings, so it is a component that keeps its settings.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Settings are only stored and nothing is drawn, unlike the library's manager, which draws its
    /// toolbars and ribbon on the form it docks within.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly Ribbon mRibbon = new Ribbon();

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public int DesignerFlags { get; set; }

        public ContainerControl DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public bool Office2007UICompatibility { get; set; }

        public Ribbon Ribbon
        {
            get { return mRibbon; }
        }

        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }

        public ToolbarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Ribbon
    {
        private readonly QuickAccessToolbar mQuickAccessToolbar = new QuickAccessToolbar();

        public FileMenuStyle FileMenuStyle { get; set; }

        public QuickAccessToolbar QuickAccessToolbar
        {
            get { return mQuickAccessToolbar; }
        }

        public bool Visible { get; set; }
    }

    public class QuickAccessToolbar
    {
        public bool Visible { get; set; }
    }

    public enum FileMenuStyle { Default, ApplicationMenu, None, ViaToolbar }

    [Flags]
    public enum RuntimeCustomizationOptions { AllowReset = 1, AllowAddRemoveToolbars = 2, AllowAddRemoveTools = 4 }

    public enum ToolbarStyle { Office2007, WindowsXP }
}
