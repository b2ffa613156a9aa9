namespace Infragistics.Win.Printing
{
    /// <summary>
    /// Delegate for the <see cref="PrintPreviewDialog.PageSetupDialogDisplaying"/> event.
    /// </summary>
    public delegate void PageSetupDialogDisplayingEventHandler(object sender, PageSetupDialogDisplayingEventArgs e);
}
