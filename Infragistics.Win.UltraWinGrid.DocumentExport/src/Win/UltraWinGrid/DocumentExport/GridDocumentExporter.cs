using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    #region AutoSize

    /// <summary>
    /// An enumeration to set the auto-size behavior of the grid.
    /// </summary>
    public enum AutoSize
    {
        /// <summary>
        /// No auto-sizing takes place.
        /// </summary>
        None = 0,

        /// <summary>
        /// Column widths are adjusted to fit all the data on rows that can fit on a page.
        /// The height of the grid is based on the row heights without regard to data fitting 
        /// in the cell and any height restrictions of the target output page size.
        /// </summary>
        SizeColumnsToContent = 1,

        /// <summary>
        /// The height of a row is based off of the row that takes up the most height when fitting its
        /// required data into the width of the cell without exceeding the total height of the paper.
        /// Provides a taller grid that ensures that all data fits on each page if possible.
        /// </summary>
        SizeRowsToContent = 2,

        /// <summary>
        /// Not Yet Supported
        /// </summary>
        SizeColumnsAndRowsToContent = 3,
    }

    #endregion


    #region HeaderTypes

    /// <summary>
    /// A list of types of headers offered by banded column headings. 
    /// </summary>
    public enum HeaderTypes
    {
        /// <summary>
        /// A complete header bar corresponding to a single band of columns.
        /// </summary>
        BandHeader = 0,

        /// <summary>
        /// A header bar corresponding either to a single column header or to a group of 
        /// column headers.
        /// </summary>
        GroupHeader = 1,

        /// <summary>
        /// A single column header cell.
        /// </summary>
        ColumnHeader = 2
    }
    #endregion

    #region GridExportFileFormat
    /// <summary>
    /// Provides file formats for UltraGridDocumentExporter
    /// </summary>
    public enum GridExportFileFormat
    {
        /// <summary>
        /// Adobe Portable Document File Format
        /// </summary>
        PDF,

        /// <summary>
        /// The XML Paper Specification, based on W3C's XML, for fixed-layout documents.
        /// </summary>
        XPS,
    }
    #endregion

    #region ImageCompressorType
    /// <summary>
    /// An enumeration of available options regarding the type of compression applied to 
    /// images embedded in documents.
    /// </summary>
    public enum ImageCompressorType
    {
        /// <summary>
        /// Compression done with the Flate algorithm with no loss of data.
        /// </summary>
        Flate,

        /// <summary>
        /// Compression done with the JPEG algorithm that employs lossy data compression.
        /// </summary>
        JPEG
    }
    #endregion

    #region PropertyIds
    /// <summary>
    /// Provides ids for properties in UltraGridDocumentExporter
    /// </summary>
    public enum PropertyIds
    {
        /// <summary>
        /// The id for the AutoSize property.
        /// </summary>
        AutoSize = 1,

        /// <summary>
        /// The id for the FileBuffer property.
        /// </summary>
        FileBuffer,

        /// <summary>
        /// The id for the ImageCompressorType property.
        /// </summary>
        ImageCompressorType,

        /// <summary>
        /// The id for the ImageTransparentMapColor property.
        /// </summary>
        ImageTransparentMapColor,

        /// <summary>
        /// The id for the Margins property.
        /// </summary>
        Margins,

        /// <summary>
        /// The id for the TargetPaperOrientation property.
        /// </summary>
        TargetPaperOrientation,

        /// <summary>
        /// The id for the TargetPaperSize property.
        /// </summary>
        TargetPaperSize,

        /// <summary>
        /// The id for the UseFileBuffer property.
        /// </summary>
        UseFileBuffer,
    }
    #endregion
}
