namespace Infragistics.Win.Printing
{
    /// <summary>
	/// Delegate used when handling the <see cref="PrintingControlPrintDocument.Printing"/> event.
	/// </summary>
	public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);
}
