namespace MusicZone.Data
{
    /// <summary>
    /// A hub page tile; the prefix of its UniqueId picks its template and style. ColSpan and
    /// RowSpan size it in the grid.
    /// </summary>
    public class HubPageDataItem
    {
        public string UniqueId { get; set; }
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
    }
}
