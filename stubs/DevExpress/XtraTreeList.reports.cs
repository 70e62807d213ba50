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

namespace DevExpress.XtraTreeList
{
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);

    /// <summary>Raised before the user checks or unchecks a node; clearing CanCheck keeps the node as it was.</summary>
    public partial class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Windows.Forms.CheckState prevState, System.Windows.Forms.CheckState state)
            : base(node)
        {
            PrevState = prevState;
            State = state;
            CanCheck = true;
        }

        public System.Windows.Forms.CheckState PrevState { get; private set; }
        public System.Windows.Forms.CheckState State { get; set; }
        public bool CanCheck { get; set; }
    }

    /// <summary>Custom drawing of a node's check box (the stand-in draws plain check boxes and never raises it).</summary>
    public partial class CustomDrawNodeCheckBoxEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node)
            : base(node)
        {
            ObjectArgs = new DevExpress.Utils.Drawing.ObjectInfoArgs();
        }

        public DevExpress.Utils.Drawing.ObjectInfoArgs ObjectArgs { get; private set; }
        public bool Handled { get; set; }
    }

    public partial class TreeList
    {
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
    }

    public partial class TreeListOptionsView
    {
        /// <summary>Whether the expand buttons are shown.</summary>
        public bool ShowButtons
        {
            get { return owner.ShowPlusMinus; }
            set { owner.ShowPlusMinus = value; }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>What a painter draws an element with.</summary>
    public partial class ObjectInfoArgs
    {
        public ObjectState State { get; set; }
    }
}
