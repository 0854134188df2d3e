/*
 * Links one user account to staff members, one grid row per staff member paired with one of that
 * user's job types, and saves the grid through SystemModuleProxy.Service.AddUserStaff. The grid
 * stays disabled until a user is fixed, either from the constructor's id in the Load handler or
 * from a pick in the search box. Both paths call BindUserJobs, which fills the job combo column
 * and binds the user's staff rows. CellBeginEdit records the staff code before an edit so
 * CellValueChanged can hand it to FormUtility.BindStaffRowDataSource, and _showFromFlag mutes
 * CellValueChanged while that call writes into the row.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.SystemModule
{
    /// <summary>
    /// Links a user account to staff members and their job types.
    /// </summary>
    public partial class F_MST_0211 : FormBase
    {
        /// <summary>
        /// StaffCode cell value as it was when the edit began; string.Concat turns a null cell into
        /// an empty string.
        /// </summary>
        private string _staffCode;
        private int? _userId;
        private string _userCode;
        /// <summary>
        /// True in normal use; false only while BindStaffRowDataSource fills a row, so the cell
        /// changes it makes return at once instead of recursing.
        /// </summary>
        private bool _showFromFlag = true;
        /// <summary>
        /// Job table from the last BindUserJobs call, searched by UserJobsId to fill the hidden
        /// name and id columns.
        /// </summary>
        private DataTable _userJobsTable = new DataTable();

        /// <summary>
        /// A null UserId picks the add title, any value the edit title; the id and code are kept
        /// for the Load handler to preselect the user.
        /// </summary>
        public F_MST_0211(int? UserId, string UserCode)
        {
            InitializeComponent();
            if (!UserId.HasValue)
            {
                this.Text = FormTitles.F_MST_0211_ADD;
            }
            else
            {
                this.Text = FormTitles.F_MST_0211_EDIT;
            }
            this.btnSave.Text = ButtonText.BTN_SAVE;
            this.btnCancel.Text = ButtonText.BTN_CLOSE;
            _userId = UserId;
            _userCode = UserCode;
        }

        private void dgvDataJobs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report row index -1 and are ignored.
                if (e.RowIndex == -1)
                {
                    return;
                }
                if (!_showFromFlag)
                {
                    return;
                }

                DataGridViewRow currentRow = this.dgvDataJobs.Rows[e.RowIndex];
                DataGridViewColumn column = this.dgvDataJobs.Columns[e.ColumnIndex];

                // Only a non-empty staff code triggers the lookup; clearing the code falls through
                // to the empty-row check below.
                if (column.Name == "StaffCode"
                    && !string.IsNullOrEmpty(string.Concat(this.dgvDataJobs.Rows[e.RowIndex].Cells[column.Name].Value)))
                {
                    _showFromFlag = false;
                    FormUtility.BindStaffRowDataSource(this.dgvDataJobs, e.RowIndex, column.Name, _staffCode,
                        this.scbUser.SearchedPKMember, true);
                    _showFromFlag = true;

                    // Compares the edited row's StaffID with every earlier and later saved row,
                    // stopping at the new-row placeholder. Example: rows 0 and 1 both end with
                    // StaffID 7; editing row 1 checks row 0, finds a match, removes row 1 and
                    // warns. The empty-StaffID removal runs only once some other saved row is
                    // reached before the placeholder.
                    for (int i = 0; i < this.dgvDataJobs.Rows.Count; i++)
                    {
                        if (i == e.RowIndex)
                        {
                            continue;
                        }
                        if (this.dgvDataJobs.Rows[i].IsNewRow)
                        {
                            return;
                        }
                        string currentStaffId = this.dgvDataJobs.Rows[e.RowIndex].Cells["StaffID"].Value.ToString();
                        if (currentStaffId == "")
                        {
                            this.dgvDataJobs.Rows.RemoveAt(e.RowIndex);
                            return;
                        }
                        string otherStaffId = "";
                        if (this.dgvDataJobs.Rows[i].Cells["StaffID"].Value != null)
                        {
                            otherStaffId = this.dgvDataJobs.Rows[i].Cells["StaffID"].Value.ToString();
                        }
                        if (currentStaffId == otherStaffId)
                        {
                            this.dgvDataJobs.Rows.RemoveAt(e.RowIndex);
                            MessageBox.Show("员工信息不可重复配置!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }
                else if (column.Name == "UserJobsCode")
                {
                    // The combo's ValueMember is UserJobsId, so the cell holds a job id, not the
                    // displayed code.
                    string userJobsId = this.dgvDataJobs.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    if (userJobsId != string.Empty && userJobsId != null)
                    {
                        // Filtering a copy leaves the DefaultView of the table bound to the combo
                        // column unchanged.
                        DataTable jobsTable = _userJobsTable.Copy();
                        jobsTable.DefaultView.RowFilter = "UserJobsId='" + userJobsId + "'";
                        DataTable filtered = jobsTable.DefaultView.ToTable();
                        // The first matching job supplies the hidden name and id; with no match
                        // the underlying DataTable row is marked deleted rather than removed from
                        // the grid directly.
                        if (filtered.Rows.Count != 0)
                        {
                            this.dgvDataJobs.Rows[e.RowIndex].Cells["UserJobsName"].Value = filtered.Rows[0]["UserJobsName"].ToString();
                            this.dgvDataJobs.Rows[e.RowIndex].Cells["UserJobsID"].Value = filtered.Rows[0]["UserJobsID"].ToString();
                        }
                        else
                        {
                            ((DataTable)this.dgvDataJobs.DataSource).Rows[e.RowIndex].Delete();
                        }
                    }
                }

                // Whatever branch ran, a row left with neither a staff code nor a job is dropped.
                if ((currentRow.Cells["StaffCode"].Value == null || currentRow.Cells["StaffCode"].Value == DBNull.Value)
                    && (currentRow.Cells["UserJobsCode"].Value == null || currentRow.Cells["UserJobsCode"].Value == DBNull.Value))
                {
                    this.dgvDataJobs.Rows.Remove(currentRow);
                }
            }
            catch (Exception ex)
            {
                _showFromFlag = true;
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void scbUser_SearchedItemChanged(object sender, EventArgs e)
        {
            try
            {
                BindUserJobs();
                // The user choice is locked once its data is loaded, and only then is the grid
                // opened for editing.
                this.scbUser.Enabled = false;
                this.dgvDataJobs.Enabled = true;
                this.dgvDataJobs.IsSetInputColumnsColor = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvDataJobs_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    return;
                }
                // Only StaffCode edits need the previous value recorded.
                DataGridViewColumn column = this.dgvDataJobs.Columns[e.ColumnIndex];
                if ("StaffCode".Equals(column.Name))
                {
                    _staffCode = string.Concat(this.dgvDataJobs.Rows[e.RowIndex].Cells[column.Name].Value);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void F_MST_0211_Load(object sender, EventArgs e)
        {
            // Without this the grid would add columns for every field of the bound table; with it
            // only the designer columns show, matched by DataPropertyName.
            this.dgvDataJobs.AutoGenerateColumns = false;
            if (_userId.HasValue)
            {
                // The key must be set before BindUserJobs, since both fetch methods read
                // SearchedPKMember. Without an id the grid stays disabled until the search box
                // raises SearchedItemChanged.
                this.scbUser.SearchedPKMember = _userId.Value;
                this.scbUser.InitValue(_userCode, _userCode);
                BindUserJobs();
                this.scbUser.Enabled = false;
                this.dgvDataJobs.Enabled = true;
            }
            this.dgvDataJobs.IsSetInputColumnsColor = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A key of 0 means no user has been chosen; saving then does nothing and shows no
            // message.
            if (this.dgvDataJobs.Rows.Count == 0 || this.scbUser.SearchedPKMember == 0)
            {
                return;
            }

            // The placeholder row is skipped; the first saved row missing a job id or staff id
            // stops the save with a message.
            foreach (DataGridViewRow row in this.dgvDataJobs.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells["UserJobsID"].Value == null || row.Cells["UserJobsID"].Value == DBNull.Value)
                {
                    MessageBox.Show("请为所有员工配置工种!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (row.Cells["StaffID"].Value == null || row.Cells["StaffID"].Value == DBNull.Value)
                {
                    MessageBox.Show("请为已选择工种配置员工!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // The bound DataTable is sent as a whole; a result above 0 counts as success and
            // setting DialogResult OK closes the form when it is shown as a dialog.
            int result = SystemModuleProxy.Service.AddUserStaff(this.scbUser.SearchedPKMember, (DataTable)this.dgvDataJobs.DataSource);
            if (result > 0)
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_I001, "员工关联", "保存"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(string.Format(Messages.MSG_CMN_W001, "员工关联", "保存"), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvDataJobs_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Reapplies the input-column coloring so the newly added row matches the others.
            this.dgvDataJobs.IsSetInputColumnsColor = true;
        }

        private DataSet GetUserRowData()
        {
            return SystemModuleProxy.Service.GetJobByUserId(this.scbUser.SearchedPKMember);
        }

        /// <summary>
        /// Each service call goes through DoAsync and its object result is cast back to DataSet.
        /// Job codes are rewritten for display, e.g. code A01 with name Weld becomes "A01-Weld",
        /// while the stored value stays UserJobsId.
        /// </summary>
        private void BindUserJobs()
        {
            DataSet jobsData = (DataSet)this.DoAsync(new BaseAsyncMethod(GetUserRowData));
            foreach (DataRow row in jobsData.Tables[0].Rows)
            {
                row["UserJobsCode"] = row["UserJobsCode"].ToString() + "-" + row["UserJobsName"].ToString();
            }
            this.UserJobsCode.DisplayMember = "UserJobsCode";
            this.UserJobsCode.ValueMember = "UserJobsId";
            this.UserJobsCode.DataSource = jobsData.Tables[0];
            // Kept for the job-id lookup in CellValueChanged.
            _userJobsTable = jobsData.Tables[0];

            DataSet staffData = (DataSet)this.DoAsync(new BaseAsyncMethod(GetUserStaffData));
            this.dgvDataJobs.DataSource = staffData.Tables[0];
        }

        private DataSet GetUserStaffData()
        {
            return SystemModuleProxy.Service.GetUserStaffByUserId(this.scbUser.SearchedPKMember);
        }
    }
}
