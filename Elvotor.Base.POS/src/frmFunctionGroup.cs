/*
 * Edits two kinds of bit mask: which POS functions are locked, and which employee groups may use
 * them. LoadData fills both checked lists from the same function table, reads each group's
 * PermissionMask into groupMasks and selects the first group. Switching groups stores the shown
 * ticks in groupMasks and shows the new group's ticks. Save stores the locked mask and each group
 * mask that changed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// POS function locks: the functions ticked on the left are locked (ConfigPolicy's
    /// POS_FunctionLockedMask); a locked function is open only to the employee groups (MAS_ST_FG)
    /// whose permissions, ticked on the right for the group picked, hold it (PermissionMask).
    /// Save writes both masks.
    /// </summary>
    public partial class frmFunctionGroup : XtraForm
    {
        private DataTable tableFL;
        private DataTable tableFG;
        /// <summary>
        /// Index in groupMasks of the group whose ticks the right-hand list shows. It is -1 until a
        /// group is first selected.
        /// </summary>
        private int shownGroupIndex = -1;
        /// <summary>
        /// Working permission masks, one for each MAS_ST_FG row, in the same order as tableFG and
        /// lb_Groups.
        /// </summary>
        private long[] groupMasks;

        private CheckedListBox clb_Locked;
        private ListBox lb_Groups;
        private CheckedListBox clb_Permission;
        private SimpleButton sbSave;
        private SimpleButton sbClose;

        public frmFunctionGroup()
        {
            InitializeComponent();
            LoadData();
        }

        private void LoadData()
        {
            tableFL = PxBaseMas.POSFunctionLock.TableFL;
            long lockedMask = PxBaseMas.POSFunctionLock.GetFunctionLockedMask();
            foreach (DataRow row in tableFL.Rows)
            {
                long mask = PxConvert.ToInt64(row["FunctionMask"]);
                string caption = PxConvert.ToString(row[PxResource.Prefix + "Description"]);
                clb_Locked.Items.Add(caption, (lockedMask & mask) != 0);
                // Both lists are filled in tableFL row order, so item i in either list stands for
                // tableFL row i. MaskOf and the group switch rely on this.
                clb_Permission.Items.Add(caption, false);
            }

            // ISNULL turns a missing PermissionMask into 0, so every group starts with a number.
            tableFG = PxBasePOS.Data.GetDataTable("SELECT Id, " + PxResource.Prefix + "Name Name, ISNULL(PermissionMask, 0) PermissionMask FROM MAS_ST_FG ORDER BY Id", "MAS_ST_FG");
            groupMasks = new long[tableFG.Rows.Count];
            for (int i = 0; i < tableFG.Rows.Count; i++)
            {
                groupMasks[i] = PxConvert.ToInt64(tableFG.Rows[i]["PermissionMask"]);
                lb_Groups.Items.Add(PxConvert.ToString(tableFG.Rows[i]["Name"]));
            }
            if (lb_Groups.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which ticks the first group's
                // permissions. Nothing is stored first, because shownGroupIndex is still -1.
                lb_Groups.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// ORs together the FunctionMask of every ticked item. For example, ticks on rows with
        /// masks 1 and 4 give 5.
        /// </summary>
        private static long MaskOf(CheckedListBox list, DataTable table)
        {
            long mask = 0;
            foreach (int index in list.CheckedIndices)
            {
                mask |= PxConvert.ToInt64(table.Rows[index]["FunctionMask"]);
            }
            return mask;
        }

        /// <summary>
        /// Keeps the ticks of the group left, then shows those of the group picked.
        /// </summary>
        private void lb_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownGroupIndex >= 0)
            {
                // Without this, changes to the ticks of the group being left would be lost on
                // switching.
                groupMasks[shownGroupIndex] = MaskOf(clb_Permission, tableFL);
            }
            shownGroupIndex = lb_Groups.SelectedIndex;
            if (shownGroupIndex < 0)
            {
                return;
            }
            for (int i = 0; i < tableFL.Rows.Count; i++)
            {
                clb_Permission.SetItemChecked(i, (groupMasks[shownGroupIndex] & PxConvert.ToInt64(tableFL.Rows[i]["FunctionMask"])) != 0);
            }
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            if (shownGroupIndex >= 0)
            {
                // The shown group's ticks are held only in the list until a switch, so they are
                // taken first.
                groupMasks[shownGroupIndex] = MaskOf(clb_Permission, tableFL);
            }
            PxBaseMas.POSFunctionLock.SaveFunctionLockedMask(MaskOf(clb_Locked, tableFL));
            for (int i = 0; i < tableFG.Rows.Count; i++)
            {
                // Only groups whose mask differs from the loaded value are written, and the row is
                // then updated to match.
                if (groupMasks[i] != PxConvert.ToInt64(tableFG.Rows[i]["PermissionMask"]))
                {
                    PxBaseMas.POSFunctionLock.SavePermissionMask(PxConvert.ToInt32(tableFG.Rows[i]["Id"]), groupMasks[i]);
                    tableFG.Rows[i]["PermissionMask"] = groupMasks[i];
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region InitializeComponent

        private void InitializeComponent()
        {
            this.clb_Locked = new CheckedListBox();
            this.lb_Groups = new ListBox();
            this.clb_Permission = new CheckedListBox();
            this.sbSave = new SimpleButton();
            this.sbClose = new SimpleButton();
            this.SuspendLayout();
            this.clb_Locked.CheckOnClick = true;
            this.clb_Locked.IntegralHeight = false;
            this.clb_Locked.Location = new Point(12, 12);
            this.clb_Locked.Name = "clb_Locked";
            this.clb_Locked.Size = new Size(300, 400);
            this.lb_Groups.IntegralHeight = false;
            this.lb_Groups.Location = new Point(322, 12);
            this.lb_Groups.Name = "lb_Groups";
            this.lb_Groups.Size = new Size(160, 400);
            this.lb_Groups.SelectedIndexChanged += new EventHandler(this.lb_Groups_SelectedIndexChanged);
            this.clb_Permission.CheckOnClick = true;
            this.clb_Permission.IntegralHeight = false;
            this.clb_Permission.Location = new Point(492, 12);
            this.clb_Permission.Name = "clb_Permission";
            this.clb_Permission.Size = new Size(300, 400);
            this.sbSave.Location = new Point(592, 422);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new Size(95, 32);
            this.sbSave.Text = PxResource.SetText_TH_EN("บันทึก", "Save");
            this.sbSave.Click += new EventHandler(this.sbSave_Click);
            this.sbClose.DialogResult = DialogResult.Cancel;
            this.sbClose.Location = new Point(697, 422);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new Size(95, 32);
            this.sbClose.Text = PxResource.SetText_TH_EN("ปิด", "Close");
            this.CancelButton = this.sbClose;
            this.ClientSize = new Size(804, 466);
            this.Controls.Add(this.clb_Locked);
            this.Controls.Add(this.lb_Groups);
            this.Controls.Add(this.clb_Permission);
            this.Controls.Add(this.sbSave);
            this.Controls.Add(this.sbClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFunctionGroup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = PxResource.SetText_TH_EN("ล็อคฟังก์ชั่นจุดขาย", "POS Function Locks");
            this.ResumeLayout(false);
        }

        #endregion
    }
}
