// Stand-in for the control library: the grid's layout settings. The Override settings that limit what the
// user may do are applied by UltraGrid.EndInit; the rest is cosmetic and kept as plain values.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }

        public AutoFitStyle AutoFitStyle { get; set; }

        public BandsCollection Bands { get; } = new BandsCollection();

        public BandsSerializer BandsSerializer { get; } = new BandsSerializer();

        public Appearance CaptionAppearance { get; set; }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public UltraGridOverride Override { get; } = new UltraGridOverride();

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveRowAppearance { get; set; }

        public AllowAddNew AllowAddNew { get; set; }

        public AllowColMoving AllowColMoving { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public DefaultableBoolean AllowRowFiltering { get; set; }

        public DefaultableBoolean AllowUpdate { get; set; }

        public Appearance CellAppearance { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public int DefaultColWidth { get; set; }

        public Appearance RowAppearance { get; set; }

        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }

        public RowSizing RowSizing { get; set; }

        public SelectType SelectTypeCell { get; set; }

        public SelectType SelectTypeCol { get; set; }

        public SelectType SelectTypeRow { get; set; }

        public Appearance SelectedCellAppearance { get; set; }
    }

    // The bands of the bound source: band 0 holds its columns.
    public class BandsCollection
    {
        private readonly List<UltraGridBand> mBands = new List<UltraGridBand>();

        public UltraGridBand this[int index]
        {
            get { return mBands[index]; }
        }

        internal void Set(UltraGridBand band)
        {
            mBands.Clear();
            mBands.Add(band);
        }
    }

    // The designer's layout of a band (column widths and places): only cosmetic, so it is not kept.
    public class BandsSerializer
    {
        public void Add(UltraGridBand band)
        {
        }
    }
}
