/*
 * Checks that MyEventObject raises FocusedNodeChanged and ListviewDoubleClick with itself as
 * sender, carrying the node and list item given to its On methods.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Dorvitec.Main;
using Xunit;

namespace Dorvitec.Main.Tests
{
    public class MyEventObjectTests
    {
        [Fact]
        public void RelaysTheNodeAndTheListItem()
        {
            // Both On methods are called before any handler is attached, so the test fails if
            // raising with no subscribers throws.
            MyEventObject relay = new MyEventObject();
            relay.OnFocusedNodeChanged(new TreeListNode());
            relay.OnListviewDoubleClick(new ListViewItem());

            TreeListNode node = new TreeListNode();
            ListViewItem item = new ListViewItem("Sales");
            object nodeSender = null, itemSender = null;
            TreeListNode relayedNode = null;
            ListViewItem relayedItem = null;
            relay.FocusedNodeChanged += (sender, e) => { nodeSender = sender; relayedNode = e.Node; };
            relay.ListviewDoubleClick += (sender, e) => { itemSender = sender; relayedItem = e.ListItem; };
            relay.OnFocusedNodeChanged(node);
            relay.OnListviewDoubleClick(item);

            // Assert.Same checks identity, so the relay must pass on the very objects it was
            // given.
            Assert.Same(node, relayedNode);
            Assert.Same(item, relayedItem);
            Assert.Same(relay, nodeSender);
            Assert.Same(relay, itemSender);
        }
    }
}
