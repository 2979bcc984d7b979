/*
 * Builds a tile grid that uses the VariableTiles template selector and the VariableSyles style
 * selector, gives it a mixed list of items, and prints the template property, playlist style and
 * spans found on each item's container. The resource style and every template property are set
 * before ItemsSource, because setting ItemsSource prepares all containers at once.
 */
using System;
using System.Linq;
using MusicZone.Data;
using MusicZone.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace MusicZone.Example
{
    /// <summary>
    /// Plays the app's part: a hub grid of tiles joined to both selectors, then one line per item
    /// read from its container.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var playlistStyle = new Style();
            new Application().Resources["PlaylistContainerStyle"] = playlistStyle;

            var tiles = new VariableTiles();
            var templateProperties = typeof(VariableTiles).GetProperties();
            foreach (var property in templateProperties)
            {
                // Each property gets its own DataTemplate instance, so the reference lookup below
                // can tell which property a container's template came from.
                property.SetValue(tiles, new DataTemplate());
            }
            var grid = new VariableTileControl { ItemTemplateSelector = tiles, ItemContainerStyleSelector = new VariableSyles() };

            var items = new object[]
            {
                new HubPageDataItem { UniqueId = "Top20Hits", ColSpan = 2, RowSpan = 2 },
                new HubPageDataItem { UniqueId = "FeaturedPlaylist1", ColSpan = 1, RowSpan = 1 },
                new HubPageDataItem { UniqueId = "BigFeaturedPlaylist1", ColSpan = 2, RowSpan = 1 },
                new HubPageDataItem { UniqueId = "ArtistSmall1", ColSpan = 1, RowSpan = 2 },
                new Spoke1DataItem { UniqueId = "BigTop20_1", ColSpan = 3, RowSpan = 2 },
                new Spoke2DataItem { UniqueId = "Artist1", ColSpan = 1, RowSpan = 3 },
                "Podcast1",
            };
            // Containers are made in item order, so ContainerFromIndex(index) returns the
            // container for items[index].
            grid.ItemsSource = items;

            for (var index = 0; index < items.Length; index++)
            {
                var item = items[index];
                // The three data classes share no base type, so each is matched on its own, and
                // the plain string prints as itself.
                var id = item switch
                {
                    HubPageDataItem hub => hub.UniqueId,
                    Spoke1DataItem spoke1 => spoke1.UniqueId,
                    Spoke2DataItem spoke2 => spoke2.UniqueId,
                    _ => item.ToString(),
                };
                var container = (GridViewItem)grid.ContainerFromIndex(index);
                var template = templateProperties.FirstOrDefault(property => property.GetValue(tiles) == container.ContentTemplate);
                // GetValue gives null where no span was stored, which prints as none; a null
                // template matches no property and also prints none.
                Console.WriteLine("{0} {1}: template {2}, PlaylistContainerStyle {3}, ColumnSpan {4}, RowSpan {5}",
                    item.GetType().Name, id, template?.Name ?? "none", container.Style == playlistStyle ? "yes" : "no",
                    container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty) ?? "none",
                    container.GetValue(VariableSizedWrapGrid.RowSpanProperty) ?? "none");
            }
        }
    }
}
