/*
 * Checks that Browse lists only regions with stored orders, all of them checked, and shows the
 * whole market tree. It then checks that the items-with-data filter prunes branches without orders
 * and colours what remains.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVEMarket.Tests
{
    public class BrowseTests
    {
        private static string[] Paths(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, placing each parent's full path before the paths of
            // its children.
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node.FullPath }.Concat(Paths(node.Nodes))).ToArray();
        }

        [Fact]
        public void BrowseListsRegionsWithOrdersAndTheMarketTree()
        {
            TestDatabase.Reset();
            TestDatabase.AddOrder(1, 34, 10000002, false, 5.0, 100);
            TestDatabase.AddOrder(2, 34, 10000043, true, 4.0, 100);
            using (Browse browse = new Browse())
            {
                browse.Show();
                CheckedListBox regions = TestDatabase.Find<CheckedListBox>(browse, "chbRegions");
                TreeView tree = TestDatabase.Find<TreeView>(browse, "tvMarketGroups");

                Assert.Equal(new object[] { "Domain", "The Forge" }, regions.Items.Cast<object>().ToArray());
                Assert.Equal(2, regions.CheckedItems.Count);
                Assert.Equal(new[] { "Materials", @"Materials\Minerals", @"Materials\Minerals\Pyerite", @"Materials\Minerals\Tritanium",
                    "Ships", @"Ships\Frigates", @"Ships\Frigates\Amarr", @"Ships\Frigates\Rifter" }, Paths(tree.Nodes));

                TestDatabase.Find<CheckBox>(browse, "cbItemsWithData").Checked = true;

                // Only the branch down to the item with orders keeps its children; Ships stays as
                // a top group with no children.
                Assert.Equal(new[] { "Materials", @"Materials\Minerals", @"Materials\Minerals\Tritanium", "Ships" }, Paths(tree.Nodes));
                // The item with orders and its top group are both drawn blue.
                Assert.Equal(Color.Blue, tree.Nodes[0].Nodes[0].Nodes[0].ForeColor);
                Assert.Equal(Color.Blue, tree.Nodes[0].ForeColor);
            }
        }
    }
}
