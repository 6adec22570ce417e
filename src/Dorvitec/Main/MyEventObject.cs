/*
 * Relays UI actions as events. A caller passes a tree-list node to OnFocusedNodeChanged or a
 * list-view item to OnListviewDoubleClick. Each subscriber then receives that item wrapped in one
 * of the nested EventArgs classes, with this object as sender.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;


namespace Dorvitec.Main
{
    public class MyEventObject
    {
        //create a custom event
        public event EventHandler<NodeClickEventArgs> FocusedNodeChanged;

        public event EventHandler<ListItemClickEventArgs> ListviewDoubleClick;

        //trigger an event
        public void OnFocusedNodeChanged(TreeListNode node)
        {
            // The null-conditional invoke skips raising when no handler is attached, so calling
            // this with no subscribers does nothing.
            FocusedNodeChanged?.Invoke(this, new NodeClickEventArgs(node));
        }

        public void OnListviewDoubleClick(ListViewItem listItem)
        {
            ListviewDoubleClick?.Invoke(this, new ListItemClickEventArgs(listItem));
        }

        /// <summary>
        /// Holds the node given to OnFocusedNodeChanged. All handlers of one raise share this
        /// instance, so a handler that sets Node changes what later handlers see.
        /// </summary>
        public class NodeClickEventArgs : EventArgs
        {
            public NodeClickEventArgs(TreeListNode node)
            {
                Node = node;
            }

            public TreeListNode Node
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Counterpart for list-view double clicks, carrying the clicked ListViewItem.
        /// </summary>
        public class ListItemClickEventArgs : EventArgs
        {
            public ListItemClickEventArgs(ListViewItem listItem)
            {
                ListItem = listItem;
            }

            public ListViewItem ListItem
            {
                get;
                set;
            }
        }

    }
}
