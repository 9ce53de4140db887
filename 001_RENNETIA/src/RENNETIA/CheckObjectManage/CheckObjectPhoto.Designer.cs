namespace RENNETIA.CheckObjectManage {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    
    public partial class CheckObjectPhoto : System.Windows.Forms.UserControl {
        private TelriRa.CheckObjectPhoto photo;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        
        public bool IsChecked {
            get {
                return ReadChecked(checkBox);
            }
            set {
                WriteChecked(checkBox, value);
            }
        }
        
        public System.Drawing.Image Image {
            get {
                return ((System.Drawing.Image)(GetPictureImage(pictureEdit)));
            }
            set {
                SetPictureImage(pictureEdit, value);
            }
        }

        public CheckObjectPhoto() {
            RunStartup();
            InitializeBaseControl(this);
            InitializeComponent();
            photo = new TelriRa.CheckObjectPhoto();
        }

        public CheckObjectPhoto(string id) {
            RunStartup();
            InitializeBaseControl(this);
            InitializeComponent();
            photo = NHDBHelper.FindById<TelriRa.CheckObjectPhoto>(id);
            System.IO.MemoryStream stream;
            stream = new System.IO.MemoryStream(((byte[])(DecodeBase64(GetPhotoData(photo)))));
            SetPictureImage(pictureEdit, LoadImageFromStream(stream));
        }

        private void CheckObjectPhoto_Load(object sender, System.EventArgs e) {
        }

        private void PictureEdit_DoubleClick(object sender, System.EventArgs e) {
            if ((GetPictureImage(pictureEdit) != null)) {
                ShowAsDialog(new ShowPicForm(((System.Drawing.Image)(GetPictureImage(pictureEdit)))));
            }
        }

        public void SavePhoto(string checkObjectID) {
            if (GetPictureImage(pictureEdit) == null) {
                return;
            }
            System.IO.MemoryStream stream;
            stream = new System.IO.MemoryStream();
            SaveImageTo(GetPictureImage(pictureEdit), stream, GetJpegFormat());
            // 上报单ID
            SetCheckObjectId(photo, checkObjectID);
            SetPhotoData(photo, EncodeBase64(ToByteArray(stream)));
            // 创建人
            SetCreatedBy(photo, GetUserCode(GetCurrentUser()));
            SetCreatedByName(photo, GetUserName(GetCurrentUser()));
            // 创建时间
            SetCreatedDate(photo, GetNow());
            // 编辑人
            SetModifiedBy(photo, GetUserCode(GetCurrentUser()));
            SetModifiedByName(photo, GetUserName(GetCurrentUser()));
            // 编辑时间
            SetModifiedDate(photo, GetNow());
            // The untyped SaveOrUpdate gives a new photo its ID (the mapping assigns none).
            NHDBHelper.SaveOrUpdate((object)photo);
        }

        public void DeletePhoto() {
            NHDBHelper.Delete<TelriRa.CheckObjectPhoto>(photo);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                DisposeObject(components);
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            checkBox = new System.Windows.Forms.CheckBox();
            pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(GetEditProperties(pictureEdit))).BeginInit();
            SuspendLayout();
            // 
            // checkBox
            // 
            SetAnchor(checkBox, System.Windows.Forms.AnchorStyles.Left);
            SetAutoSize(checkBox, true);
            SetLocation(checkBox, new System.Drawing.Point(14, 49));
            SetName(checkBox, LookupStringById(134920));
            SetSize(checkBox, new System.Drawing.Size(15, 14));
            SetTabIndex(checkBox, 0);
            SetUseVisualStyleBackColor(checkBox, true);
            // 
            // pictureEdit
            // 
            SetAnchor(pictureEdit, ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            SetLocation(pictureEdit, new System.Drawing.Point(35, 0));
            SetName(pictureEdit, LookupStringById(134930));
            SetSizeMode(GetEditProperties(pictureEdit), DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom);
            SetSize(pictureEdit, new System.Drawing.Size(197, 114));
            SetTabIndex(pictureEdit, 1);
            AddDoubleClickHandler(pictureEdit, new System.EventHandler(this.PictureEdit_DoubleClick));
            // 
            // CheckObjectPhoto
            // 
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(6F, 12F));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            AddControl(GetControls(this), pictureEdit);
            AddControl(GetControls(this), checkBox);
            SetControlName(this, LookupStringById(65224));
            SetUserControlSize(this, new System.Drawing.Size(232, 114));
            AddLoadHandler(this, new System.EventHandler(this.CheckObjectPhoto_Load));
            ((System.ComponentModel.ISupportInitialize)(GetEditProperties(pictureEdit))).EndInit();
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReadChecked(object control) {
            return ((System.Windows.Forms.CheckBox)(control)).Checked;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteChecked(object control, bool value) {
            ((System.Windows.Forms.CheckBox)(control)).Checked = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPictureImage(object control) {
            return ((DevExpress.XtraEditors.PictureEdit)(control)).Image;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(object control, object image) {
            ((DevExpress.XtraEditors.PictureEdit)(control)).Image = ((System.Drawing.Image)(image));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunStartup() {
            Startup.Startup2.Prepare();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPhotoData(object entity) {
            return ((TelriRa.CheckObjectPhoto)(entity)).Photo;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DecodeBase64(object text) {
            return System.Convert.FromBase64String(((string)(text)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadImageFromStream(object stream) {
            return System.Drawing.Image.FromStream(((System.IO.Stream)(stream)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowAsDialog(object form) {
            return ((System.Windows.Forms.Form)(form)).ShowDialog();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetJpegFormat() {
            return System.Drawing.Imaging.ImageFormat.Jpeg;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveImageTo(object image, object stream, object format) {
            ((System.Drawing.Image)(image)).Save(((System.IO.Stream)(stream)), ((System.Drawing.Imaging.ImageFormat)(format)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckObjectId(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).CheckObjectID = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToByteArray(object stream) {
            return ((System.IO.MemoryStream)(stream)).ToArray();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object EncodeBase64(object data) {
            return System.Convert.ToBase64String(((byte[])(data)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPhotoData(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).Photo = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser() {
            return RENNETIA.Public.SysPublicObj.CurrentUser;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserCode(object user) {
            return ((TelriRa.User)(user)).Code;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedBy(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).CreatedBy = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserName(object user) {
            return ((TelriRa.User)(user)).UserName;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedByName(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).CreatedByName = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow() {
            return System.DateTime.Now;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCreatedDate(object entity, System.DateTime value) {
            ((TelriRa.CheckObjectPhoto)(entity)).CreatedDate = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedBy(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).ModifiedBy = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedByName(object entity, object value) {
            ((TelriRa.CheckObjectPhoto)(entity)).ModifiedByName = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetModifiedDate(object entity, System.DateTime value) {
            ((TelriRa.CheckObjectPhoto)(entity)).ModifiedDate = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target) {
            ((System.IDisposable)(target)).Dispose();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditProperties(object control) {
            return ((DevExpress.XtraEditors.PictureEdit)(control)).Properties;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object target) {
            ((System.ComponentModel.ISupportInitialize)(target)).BeginInit();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)(control)).SuspendLayout();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles value) {
            ((System.Windows.Forms.Control)(control)).Anchor = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value) {
            ((System.Windows.Forms.Control)(control)).AutoSize = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object control, System.Drawing.Point value) {
            ((System.Windows.Forms.Control)(control)).Location = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupStringById(int id) {
            return Resources3.StringTable.Resolve(id);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object control, object value) {
            ((System.Windows.Forms.Control)(control)).Name = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object control, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)(control)).Size = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object control, int value) {
            ((System.Windows.Forms.Control)(control)).TabIndex = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object control, bool value) {
            ((System.Windows.Forms.ButtonBase)(control)).UseVisualStyleBackColor = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSizeMode(object properties, DevExpress.XtraEditors.Controls.PictureSizeMode value) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)(properties)).SizeMode = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(object control, object handler) {
            ((System.Windows.Forms.Control)(control)).DoubleClick += ((System.EventHandler)(handler));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF value) {
            ((System.Windows.Forms.ContainerControl)(control)).AutoScaleDimensions = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode value) {
            ((System.Windows.Forms.ContainerControl)(control)).AutoScaleMode = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) {
            return ((System.Windows.Forms.Control)(control)).Controls;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object collection, object control) {
            ((System.Windows.Forms.Control.ControlCollection)(collection)).Add(((System.Windows.Forms.Control)(control)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value) {
            ((System.Windows.Forms.Control)(control)).Name = ((string)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUserControlSize(object control, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)(control)).Size = value;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object control, object handler) {
            ((System.Windows.Forms.UserControl)(control)).Load += ((System.EventHandler)(handler));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target) {
            ((System.ComponentModel.ISupportInitialize)(target)).EndInit();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((System.Windows.Forms.Control)(control)).ResumeLayout(performLayout);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control) {
            ((System.Windows.Forms.Control)(control)).PerformLayout();
        }
    }
}
