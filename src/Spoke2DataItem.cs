namespace MusicZone.Data
{
    /// <summary>
    /// A tile on the second spoke page (the artists). ColSpan and RowSpan size it in the grid.
    /// </summary>
    public class Spoke2DataItem
    {
        public string UniqueId { get; set; }
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
    }
}
