/*
 * Xunit tests for the template selector, the style selector and the tile grid control. The helpers
 * build an item of any of the three data types, a VariableTiles with a distinct template in every
 * property, and a new Application holding the playlist style. The theory ties each item type and
 * UniqueId prefix to one template property, and the facts check the null results and the container
 * each item gets, including a HubPageDataItem subclass that is expected to get nothing.
 */
using System;
using MusicZone.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace MusicZone.VariableTemplate.Tests
{
    // One class, so the tests that replace Application.Current never run side by side.
    public class VariableTemplateTests
    {
        /// <summary>
        /// Subclass of HubPageDataItem that the tests expect to get no template, style or spans,
        /// even when its UniqueId would match a hub rule.
        /// </summary>
        public class OtherHubItem : HubPageDataItem
        {
        }

        private static object Item(Type type, string id, int colSpan = 1, int rowSpan = 1)
        {
            // The item is dynamic because the three data types share no base type, so the three
            // properties bind at run time; a type lacking any of them throws a
            // RuntimeBinderException.
            dynamic item = Activator.CreateInstance(type);
            item.UniqueId = id;
            item.ColSpan = colSpan;
            item.RowSpan = rowSpan;
            return item;
        }

        private static VariableTiles TilesWithTemplates()
        {
            var tiles = new VariableTiles();
            foreach (var property in typeof(VariableTiles).GetProperties())
            {
                property.SetValue(tiles, new DataTemplate());
            }
            return tiles;
        }

        private static Style PlaylistStyleInResources()
        {
            var style = new Style();
            // Constructing an Application replaces Application.Current, so each test that calls
            // this starts with its own resource dictionary.
            new Application().Resources["PlaylistContainerStyle"] = style;
            return style;
        }

        [Theory]
        [InlineData(typeof(HubPageDataItem), "Top20Hits", "Top20ItemTemplate")]
        [InlineData(typeof(HubPageDataItem), "FeaturedPlaylist1", "FeaturedPlaylistTemplate")]
        [InlineData(typeof(HubPageDataItem), "BigFeaturedPlaylist1", "FeaturedPlaylistBigTemplate")]
        [InlineData(typeof(HubPageDataItem), "ArtistBig1", "ArtistBigTemplate")]
        [InlineData(typeof(HubPageDataItem), "ArtistSmall1", "ArtistSmallTemplate")]
        [InlineData(typeof(HubPageDataItem), "ArtistMore", "ArtistMoreTemplate")]
        [InlineData(typeof(HubPageDataItem), "GenresSmall1", "GenresSmallTemplate")]
        [InlineData(typeof(HubPageDataItem), "GenresBig1", "GenresBigTemplate")]
        [InlineData(typeof(HubPageDataItem), "Album1", "AlbumTemplate")]
        [InlineData(typeof(HubPageDataItem), "LastAdded1", "LastAddedTemplate")]
        [InlineData(typeof(HubPageDataItem), "AddedMore", "LastAddedMoreTemplate")]
        [InlineData(typeof(HubPageDataItem), "ArtistMedium1", "ArtistMediumTemplate")]
        [InlineData(typeof(Spoke1DataItem), "BigTop20_1", "Top20BigItemTemplate")]
        [InlineData(typeof(Spoke1DataItem), "SmallTop20_1", "Top20SmallItemTemplate")]
        [InlineData(typeof(Spoke2DataItem), "ArtistBig1", "ArtistItemTemplate")]
        public void VariableTiles_PicksTheTemplateOfTypeAndPrefix(Type type, string id, string templateProperty)
        {
            var tiles = TilesWithTemplates();

            var template = tiles.SelectTemplate(Item(type, id), new GridViewItem());

            // Assert.Same compares references, and every property holds its own instance, so
            // picking the wrong property fails. For example, "ArtistBig1" must give
            // ArtistBigTemplate on a hub item but ArtistItemTemplate on a Spoke2DataItem.
            Assert.Same(typeof(VariableTiles).GetProperty(templateProperty).GetValue(tiles), template);
        }

        [Fact]
        public void VariableTiles_GivesNullForWhatNoRuleMatches()
        {
            var tiles = TilesWithTemplates();
            var container = new GridViewItem();

            // These cases expect null: an id with no known prefix, a Spoke1 id without Big or
            // Small, an id on the wrong page type, the subclass, a null item, and a null
            // container.
            Assert.Null(tiles.SelectTemplate(Item(typeof(HubPageDataItem), "Podcast1"), container));
            Assert.Null(tiles.SelectTemplate(Item(typeof(Spoke1DataItem), "Top20_1"), container));
            Assert.Null(tiles.SelectTemplate(Item(typeof(Spoke2DataItem), "Album1"), container));
            Assert.Null(tiles.SelectTemplate(Item(typeof(OtherHubItem), "Top20Hits"), container));
            Assert.Null(tiles.SelectTemplate(null, container));
            Assert.Null(tiles.SelectTemplate(Item(typeof(HubPageDataItem), "Top20Hits"), null));
        }

        [Fact]
        public void VariableSyles_GivesFeaturedPlaylistsTheirStyle()
        {
            var style = PlaylistStyleInResources();
            var styles = new VariableSyles();
            var container = new GridViewItem();

            Assert.Same(style, styles.SelectStyle(Item(typeof(HubPageDataItem), "FeaturedPlaylist1"), container));
            Assert.Same(style, styles.SelectStyle(Item(typeof(HubPageDataItem), "BigFeaturedPlaylist1"), container));
            Assert.Null(styles.SelectStyle(Item(typeof(HubPageDataItem), "Top20Hits"), container));
            Assert.Null(styles.SelectStyle(Item(typeof(OtherHubItem), "FeaturedPlaylist1"), container));
            // A null container gives null even for a featured playlist id.
            Assert.Null(styles.SelectStyle(Item(typeof(HubPageDataItem), "FeaturedPlaylist1"), null));
        }

        [Fact]
        public void VariableTileControl_SizesEachContainerAndAppliesTemplateAndStyle()
        {
            var style = PlaylistStyleInResources();
            var tiles = TilesWithTemplates();
            var grid = new VariableTileControl { ItemTemplateSelector = tiles, ItemContainerStyleSelector = new VariableSyles() };

            grid.ItemsSource = new[]
            {
                Item(typeof(HubPageDataItem), "FeaturedPlaylist1", 2, 3),
                Item(typeof(Spoke1DataItem), "SmallTop20_1", 1, 2),
                Item(typeof(Spoke2DataItem), "Artist1", 3, 1),
                Item(typeof(OtherHubItem), "Top20Hits", 2, 2),
            };

            // Each tuple holds column span, row span, template and style for one of the first
            // three items. For example, the first item has ColSpan 2 and RowSpan 3, so its
            // container must hold ColumnSpan 2 and RowSpan 3.
            var expected = new[]
            {
                (2, 3, tiles.FeaturedPlaylistTemplate, style),
                (1, 2, tiles.Top20SmallItemTemplate, null),
                (3, 1, tiles.ArtistItemTemplate, null),
            };
            for (var index = 0; index < expected.Length; index++)
            {
                var container = (GridViewItem)grid.ContainerFromIndex(index);
                // GetValue returns object, so this passes only if the stored value is a boxed int
                // equal to the item's span.
                Assert.Equal(expected[index].Item1, container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
                Assert.Equal(expected[index].Item2, container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
                Assert.Same(expected[index].Item3, container.ContentTemplate);
                Assert.Same(expected[index].Item4, container.Style);
            }
            // The fourth item is the subclass, so no spans are stored and GetValue gives null;
            // only its template is checked, not its style.
            var other = (GridViewItem)grid.ContainerFromIndex(3);
            Assert.Null(other.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
            Assert.Null(other.GetValue(VariableSizedWrapGrid.RowSpanProperty));
            Assert.Null(other.ContentTemplate);
        }
    }
}
