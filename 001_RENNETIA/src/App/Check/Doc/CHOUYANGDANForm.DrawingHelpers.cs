namespace App.Check.Doc
{
    public partial class CHOUYANGDANForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The argument must be the PrintPageEventArgs of the page being printed. The Graphics it
        /// returns is only valid during that PrintPage handler, so callers must not keep it past
        /// the handler or dispose it.
        /// </summary>
        internal static object GetPrintGraphics(object pageEventArgs)
        {
            return ((System.Drawing.Printing.PrintPageEventArgs)pageEventArgs)
                .Graphics;
        }
        /// <summary>
        /// Set this before drawing anything on the page, because later DrawString coordinates are
        /// read in this unit. Under Millimeter, x = 10 means 10 mm; under Display on a printer it
        /// means 10 hundredths of an inch. The setter rejects GraphicsUnit.World with
        /// ArgumentException.
        /// </summary>
        internal static void SetGraphicsPageUnit(object graphics, System.Drawing.GraphicsUnit unit)
        {
            ((System.Drawing.Graphics)graphics)
                .PageUnit = unit;
        }
        /// <summary>
        /// This getter and the ones below it, down to GetBzValue, cast the argument to CHOUYANGDAN.
        /// Any other type throws InvalidCastException, and null throws NullReferenceException on
        /// the member read. Each value comes back typed as object, so callers cast it again.
        /// </summary>
        internal static object GetCheckNum(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CheckNum;
        }
        /// <summary>
        /// Brushes.Black is one instance shared by the whole process, so it must never be passed to
        /// DisposeObject.
        /// </summary>
        internal static object GetBlackBrush()
        {
            return System.Drawing.Brushes
                .Black;
        }
        /// <summary>
        /// Draws from the point (x, y), read in the current PageUnit, with no wrapping, so a line
        /// longer than the page runs off its edge. Text that must wrap belongs in DrawTextInRect.
        /// </summary>
        internal static void DrawTextAtPoint(object graphics, object text, object font, object brush, float x, float y, object format)
        {
            ((System.Drawing.Graphics)graphics)
                .DrawString((string)text, (System.Drawing.Font)font, (System.Drawing.Brush)brush, x, y, (System.Drawing.StringFormat)format);
        }
        internal static object GetProductName2(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .ProductName;
        }
        /// <summary>
        /// Wraps the text to the width of layoutRect and clips whatever does not fit its height,
        /// unless the StringFormat flags say otherwise.
        /// </summary>
        internal static void DrawTextInRect(object graphics, object text, object font, object brush, System.Drawing.RectangleF layoutRect, object format)
        {
            ((System.Drawing.Graphics)graphics)
                .DrawString((string)text, (System.Drawing.Font)font, (System.Drawing.Brush)brush, layoutRect, (System.Drawing.StringFormat)format);
        }
        internal static object GetSbValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SB;
        }
        internal static object GetCfzbValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CFZB;
        }
        internal static object GetZxbzValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .ZXBZ;
        }
        internal static object GetScrqphValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCRQPH;
        }
        internal static object GetGgxhValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .GGXH;
        }
        internal static object GetZldjValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .ZLDJ;
        }
        internal static object GetZlbzqValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .ZLBZQ;
        }
        internal static object GetXkdjzhValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .XKDJZH;
        }
        internal static object GetXsdjValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .XSDJ;
        }
        internal static object GetCyddValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CYDD;
        }
        internal static object GetCyfsValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CYFS;
        }
        internal static object GetCyjsValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CYJS;
        }
        internal static object GetCyslValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CYSL;
        }
        internal static object GetFzztValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .FZZT;
        }
        internal static object GetCcqkValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CCQK;
        }
        internal static object GetSydd(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SYDD;
        }
        internal static object GetSyjzrqValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SYJZRQ;
        }
        internal static object GetSjdwmcValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWMC;
        }
        internal static object GetSjdwdzValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWDZ;
        }
        internal static object GetSjdwlxrValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWLXR;
        }
        internal static object GetSjdwfrValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWFR;
        }
        internal static object GetSjdwybValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWYB;
        }
        internal static object GetSjdwdhczValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SJDWDHCZ;
        }
        internal static object GetScdwmcValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWMC;
        }
        internal static object GetScdwdzValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWDZ;
        }
        internal static object GetScdwybValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWYB;
        }
        internal static object GetScdwfrValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWFR;
        }
        internal static object GetScdwdhValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWDH;
        }
        internal static object GetScdwczValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .SCDWCZ;
        }
        internal static object GetCyrsmValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .CYRSM;
        }
        internal static object GetBzValue(object doc)
        {
            return ((TelriRa.CHOUYANGDAN)doc)
                .BZ;
        }
        /// <summary>
        /// Unlike the getters above, this one requires a CheckProductDoc. A CHOUYANGDAN works here
        /// only if it is also a CheckProductDoc.
        /// </summary>
        internal static object GetCheckDate(object doc)
        {
            return ((TelriRa.CheckProductDoc)doc)
                .CheckDate;
        }
        /// <summary>
        /// DateTime.Parse reads the text with the machine's current culture, so the same
        /// day-and-month string can give different dates on differently configured machines. Null
        /// throws ArgumentNullException, and unreadable text throws FormatException.
        /// </summary>
        internal static System.DateTime ParseDate(object text)
        {
            return System.DateTime.Parse((string)text);
        }
        /// <summary>
        /// An object that does not implement IDisposable throws InvalidCastException here.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable)
                .Dispose();
        }
        internal static void DisposeForm(object form, bool disposing)
        {
            ((System.IDisposable)form)
                .Dispose();
        }
        /// <summary>
        /// For a form, Show opens it modeless and returns at once.
        /// </summary>
        internal static void ShowControl(object control)
        {
            ((System.Windows.Forms.Control)control)
                .Show();
        }
        /// <summary>
        /// Each call must be matched by EndInitialization on the same component.
        /// </summary>
        internal static void StartInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component)
                .BeginInit();
        }
        /// <summary>
        /// SuspendLayout calls nest. Layout resumes only once every suspend is matched, so two
        /// suspends need two resumes.
        /// </summary>
        internal static void BeginLayoutSuspend(object control)
        {
            ((System.Windows.Forms.Control)control)
                .SuspendLayout();
        }
        internal static object GetTextEditProperties(object editor)
        {
            return ((DevExpress.XtraEditors.TextEdit)editor)
                .Properties;
        }
        internal static object GetMemoEditProperties(object editor)
        {
            return ((DevExpress.XtraEditors.MemoEdit)editor)
                .Properties;
        }
        /// <summary>
        /// Same call as BeginLayoutSuspend, but the argument must be an XtraForm.
        /// </summary>
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form)
                .SuspendLayout();
        }
        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control)
                .Location = location;
        }
        internal static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control)
                .Name = (string)name;
        }
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control)
                .Size = size;
        }
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((System.Windows.Forms.Control)control)
                .TabIndex = tabIndex;
        }
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control)
                .Text = (string)text;
        }
        internal static void SetControlAnchor(object control, System.Windows.Forms.AnchorStyles anchor)
        {
            ((System.Windows.Forms.Control)control)
                .Anchor = anchor;
        }
        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label)
                .Appearance;
        }
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance)
                .Font = (System.Drawing.Font)font;
        }
        internal static object GetScrollableAppearance(object control)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl)control)
                .Appearance;
        }
        internal static System.Drawing.Color GetWhiteColor()
        {
            return System.Drawing.Color
                .White;
        }
        internal static void SetAppearanceBackColor(object appearance, System.Drawing.Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance)
                .BackColor = color;
        }
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance)
                .Options;
        }
        /// <summary>
        /// UseBackColor decides whether the appearance uses the BackColor set through
        /// SetAppearanceBackColor.
        /// </summary>
        internal static void SetUseBackColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options)
                .UseBackColor = value;
        }
        internal static object GetControlCollection(object control)
        {
            return ((System.Windows.Forms.Control)control)
                .Controls;
        }
        /// <summary>
        /// A control has one parent at a time, so adding a control that already has a parent moves
        /// it into this collection.
        /// </summary>
        internal static void AddControlToCollection(object collection, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)collection)
                .Add((System.Windows.Forms.Control)control);
        }
        internal static void SetGroupShowCaption(object group, bool value)
        {
            ((DevExpress.XtraEditors.GroupControl)group)
                .ShowCaption = value;
        }
        internal static object GetBaseAppearance(object control)
        {
            return ((DevExpress.XtraEditors.BaseStyleControl)control)
                .Appearance;
        }
        /// <summary>
        /// UseFont decides whether the appearance uses the Font set through SetAppearanceFont.
        /// </summary>
        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options)
                .UseFont = value;
        }
        /// <summary>
        /// Each call adds another subscription, so wiring the same handler twice runs it twice per
        /// click. The handler must be an EventHandler; any other delegate type throws
        /// InvalidCastException.
        /// </summary>
        internal static void AddClickHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control)
                .Click += (System.EventHandler)handler;
        }
        /// <summary>
        /// This is the baseline the sizes were laid out at. With AutoScaleMode.Font and a baseline
        /// of 7 x 14, a runtime font measuring 8 x 16 scales sizes by 8/7 across and 16/14 down.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
        {
            ((System.Windows.Forms.ContainerControl)container)
                .AutoScaleDimensions = dimensions;
        }
        internal static void SetAutoScaleMode(object container, System.Windows.Forms.AutoScaleMode mode)
        {
            ((System.Windows.Forms.ContainerControl)container)
                .AutoScaleMode = mode;
        }
        /// <summary>
        /// Sets the area inside the borders and title bar; the outer Size comes out larger by the
        /// frame.
        /// </summary>
        internal static void SetFormClientSize(object form, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Form)form)
                .ClientSize = size;
        }
        /// <summary>
        /// Returns the same collection as GetControlCollection.
        /// </summary>
        internal static object GetChildControls(object control)
        {
            return ((System.Windows.Forms.Control)control)
                .Controls;
        }
        /// <summary>
        /// Same effect as SetControlName.
        /// </summary>
        internal static void SetControlIdentifier(object control, object name)
        {
            ((System.Windows.Forms.Control)control)
                .Name = (string)name;
        }
        /// <summary>
        /// The value is read when the form is first shown, so it must be set before Show.
        /// </summary>
        internal static void SetFormStartPosition(object form, System.Windows.Forms.FormStartPosition position)
        {
            ((System.Windows.Forms.Form)form)
                .StartPosition = position;
        }
        /// <summary>
        /// Load fires once, before the form is first shown.
        /// </summary>
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((System.Windows.Forms.Form)form)
                .Load += (System.EventHandler)handler;
        }
        internal static void EndInitialization(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component)
                .EndInit();
        }
        /// <summary>
        /// With performLayout false, no pending layout runs here; PerformControlLayout has to
        /// follow for the children to be laid out.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control)
                .ResumeLayout(performLayout);
        }
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control)
                .PerformLayout();
        }
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form)
                .ResumeLayout(performLayout);
        }
        /// <summary>
        /// Same call as PerformControlLayout.
        /// </summary>
        internal static void RefreshControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control)
                .PerformLayout();
        }
    }
}
