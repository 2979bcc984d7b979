namespace MusicZone.Data
{
    /// <summary>
    /// A tile on the first spoke page (the top 20 songs). ColSpan and RowSpan size it in the grid.
    /// </summary>
    public class Spoke1DataItem
    {
        public string UniqueId { get; set; }
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
    }
}
