// Stand-in for the DevExpress tree list's node class, which no registry here serves: the relay in
// MyEventObject only passes nodes on, so the class needs no members.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
    }
}
