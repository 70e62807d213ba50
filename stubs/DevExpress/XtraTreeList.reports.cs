// Stand-in for DevExpress XtraTreeList (a small working replacement on Windows Forms): members the reports module
// (009) calls that the other stand-in files do not hold.
namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNodes
    {
        /// <summary>Takes the node (and its children) out of this collection; a null node does nothing.</summary>
        public void Remove(TreeListNode node)
        {
            if (node != null && IndexOf(node) >= 0)
                node.TreeNode.Remove();
        }
    }
}
