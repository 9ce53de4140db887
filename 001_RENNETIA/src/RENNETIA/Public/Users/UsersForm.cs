/*
 * Lists, adds, edits and deletes the stored User records. The grid is rebound to a fresh list from
 * NHDBHelper.GetAll on load, after each save and after each delete. ShowUser makes the focused
 * row's object current and copies its fields into the editors. 新增 swaps in a new User without
 * moving the grid's focus, and 保存 copies the editors back into current, stores it and reloads.
 * Typing changes nothing until 保存, so focusing another row discards it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelriRa;

namespace RENNETIA.Public.Users
{
    /// <summary>
    /// 用户管理：lists the users the client keeps (TelriRa.User), adds, edits and deletes one.
    /// Written from its caller (the main window's ribbon). The grid lists the users; the focused
    /// one is shown in the editors below it, 新增 empties them for a new user, 保存 stores them.
    /// </summary>
    public class UsersForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The user in the editors; a new User (ID empty) after 新增.
        /// </summary>
        private User current = new User();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDH;
        private DevExpress.XtraGrid.Columns.GridColumn colZJH;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelDH;
        private DevExpress.XtraEditors.TextEdit txtDH;
        private DevExpress.XtraEditors.LabelControl labelZJH;
        private DevExpress.XtraEditors.TextEdit txtZJH;
        private DevExpress.XtraEditors.CheckEdit chkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public UsersForm()
        {
            InitializeComponent();
        }

        #region 事件
        private void UsersForm_Load(object sender, EventArgs e)
        {
            // With no ID the editors show whichever row the grid focuses after binding, or a blank
            // active user when there are none.
            LoadUsers(null);
        }

        /// <summary>
        /// 选中用户 显示到编辑框
        /// </summary>
        private void gridViewUsers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Null when no data row is focused, for example on an empty list; the editors then
            // keep their content.
            User user = this.gridViewUsers.GetFocusedRow() as User;
            if (user != null)
            {
                ShowUser(user);
            }
        }

        /// <summary>
        /// 新增 点击事件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            User user = new User();
            // A new user starts enabled; the grid keeps its focus, so 删除 still acts on the
            // highlighted row, not on this one.
            user.IsActive = 1;
            ShowUser(user);
            this.txtUserName.Focus();
        }

        /// <summary>
        /// 保存 点击事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is trimmed and required; the other fields are stored as typed.
            string userName = (this.txtUserName.Text ?? string.Empty).Trim();
            if (userName.Length == 0)
            {
                XtraMessageBox.Show("用户名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtUserName.Focus();
                return;
            }
            // When an existing user is shown, current is the grid's own row object, so these
            // writes change the bound list before the save.
            current.UserName = userName;
            current.Password = this.txtPassword.Text;
            current.Code = this.txtCode.Text;
            current.DH = this.txtDH.Text;
            current.ZJH = this.txtZJH.Text;
            current.IsActive = this.chkIsActive.Checked ? 1 : 0;
            // A new user belongs to the unit the client keeps (the login reads DWInfo from DWID).
            if (string.IsNullOrEmpty(current.DWID) && SysPublicObj.DWInfo != null)
            {
                // Kept when already set, so editing a user never moves it to another unit.
                current.DWID = SysPublicObj.DWInfo.ID;
            }
            if (SysPublicObj.CurrentUser != null)
            {
                current.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            }
            NHDBHelper.SaveOrUpdate((object)current);
            // Refocuses the saved user by its ID; if that ID is empty or absent, the grid's own
            // focus decides what is shown.
            LoadUsers(current.ID);
        }

        /// <summary>
        /// 删除 点击事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            User user = this.gridViewUsers.GetFocusedRow() as User;
            if (user == null)
            {
                XtraMessageBox.Show("请选择要删除的用户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定要删除用户“" + user.UserName + "”吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            NHDBHelper.Delete<User>(user);
            // The editors then show whatever row the grid focuses, or a blank active user when
            // none remain.
            LoadUsers(null);
        }

        /// <summary>
        /// 关闭 点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 加载用户列表, focusing the user with the given ID when there is one
        /// </summary>
        private void LoadUsers(string focusId)
        {
            List<User> users = new List<User>(NHDBHelper.GetAll<User>());
            this.gridUsers.DataSource = users;
            // -1 when no ID is given or no user has it, leaving the focus alone; the list index
            // serves as the row handle, which matches while rows stay in list order.
            int index = string.IsNullOrEmpty(focusId) ? -1 : users.FindIndex(u => u.ID == focusId);
            if (index >= 0)
            {
                this.gridViewUsers.FocusedRowHandle = index;
            }
            User focused = this.gridViewUsers.GetFocusedRow() as User;
            // With no row, a new enabled User is shown, so 保存 then creates one.
            ShowUser(focused ?? new User { IsActive = 1 });
        }

        private void ShowUser(User user)
        {
            // Later saves write into this very object, whether a grid row or a new User.
            current = user;
            this.txtUserName.EditValue = user.UserName;
            this.txtPassword.EditValue = user.Password;
            this.txtCode.EditValue = user.Code;
            this.txtDH.EditValue = user.DH;
            this.txtZJH.EditValue = user.ZJH;
            this.chkIsActive.Checked = user.IsActive != 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds five read-only columns bound by FieldName to User properties, anchors the grid to
        /// all sides and the editors and buttons to the bottom so only the grid grows, and hooks
        /// Load, FocusedRowChanged and the four button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridUsers = new DevExpress.XtraGrid.GridControl();
            this.gridViewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZJH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelDH = new DevExpress.XtraEditors.LabelControl();
            this.txtDH = new DevExpress.XtraEditors.TextEdit();
            this.labelZJH = new DevExpress.XtraEditors.LabelControl();
            this.txtZJH = new DevExpress.XtraEditors.TextEdit();
            this.chkIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // gridUsers
            // 
            this.gridUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUsers.Location = new System.Drawing.Point(12, 12);
            this.gridUsers.MainView = this.gridViewUsers;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.Size = new System.Drawing.Size(560, 240);
            this.gridUsers.TabIndex = 0;
            this.gridUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsers});
            // 
            // gridViewUsers
            // 
            this.gridViewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colCode,
            this.colDH,
            this.colZJH,
            this.colIsActive});
            this.gridViewUsers.GridControl = this.gridUsers;
            this.gridViewUsers.Name = "gridViewUsers";
            this.gridViewUsers.OptionsBehavior.Editable = false;
            this.gridViewUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUsers_FocusedRowChanged);
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 120;
            // 
            // colCode
            // 
            this.colCode.Caption = "用户编码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 100;
            // 
            // colDH
            // 
            this.colDH.Caption = "电话";
            this.colDH.FieldName = "DH";
            this.colDH.Name = "colDH";
            this.colDH.Visible = true;
            this.colDH.VisibleIndex = 2;
            this.colDH.Width = 110;
            // 
            // colZJH
            // 
            this.colZJH.Caption = "执法证件号";
            this.colZJH.FieldName = "ZJH";
            this.colZJH.Name = "colZJH";
            this.colZJH.Visible = true;
            this.colZJH.VisibleIndex = 3;
            this.colZJH.Width = 130;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "是否启用";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 4;
            this.colIsActive.Width = 70;
            // 
            // labelUserName
            // 
            this.labelUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelUserName.Location = new System.Drawing.Point(12, 267);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Text = "用户名：";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtUserName.Location = new System.Drawing.Point(90, 264);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(180, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPassword.Location = new System.Drawing.Point(300, 267);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPassword.Location = new System.Drawing.Point(390, 264);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // labelCode
            // 
            this.labelCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCode.Location = new System.Drawing.Point(12, 297);
            this.labelCode.Name = "labelCode";
            this.labelCode.Text = "用户编码：";
            // 
            // txtCode
            // 
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCode.Location = new System.Drawing.Point(90, 294);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(180, 21);
            this.txtCode.TabIndex = 3;
            // 
            // labelDH
            // 
            this.labelDH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDH.Location = new System.Drawing.Point(300, 297);
            this.labelDH.Name = "labelDH";
            this.labelDH.Text = "电话：";
            // 
            // txtDH
            // 
            this.txtDH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDH.Location = new System.Drawing.Point(390, 294);
            this.txtDH.Name = "txtDH";
            this.txtDH.Size = new System.Drawing.Size(180, 21);
            this.txtDH.TabIndex = 4;
            // 
            // labelZJH
            // 
            this.labelZJH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelZJH.Location = new System.Drawing.Point(12, 327);
            this.labelZJH.Name = "labelZJH";
            this.labelZJH.Text = "执法证件号：";
            // 
            // txtZJH
            // 
            this.txtZJH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtZJH.Location = new System.Drawing.Point(90, 324);
            this.txtZJH.Name = "txtZJH";
            this.txtZJH.Size = new System.Drawing.Size(180, 21);
            this.txtZJH.TabIndex = 5;
            // 
            // chkIsActive
            // 
            this.chkIsActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsActive.Location = new System.Drawing.Point(390, 325);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(100, 19);
            this.chkIsActive.TabIndex = 6;
            this.chkIsActive.Text = "启用";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(252, 360);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(333, 360);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(414, 360);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(495, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UsersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 395);
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.labelDH);
            this.Controls.Add(this.txtDH);
            this.Controls.Add(this.labelZJH);
            this.Controls.Add(this.txtZJH);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "UsersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.UsersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
