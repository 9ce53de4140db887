namespace TemplateEditor2
{
    using System;
    using System.Windows.Forms;
    using TelriRa;

    // Members the form's code calls that are not in the first commit, written from those calls.
    internal partial class TemplateEditorForm
    {
        #region 辅助方法

        /// <summary>
        /// The obfuscator's start-up hook, as the other editors run it before InitializeComponent.
        /// </summary>
        internal static void RunStartup()
        {
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// The string of that number in the hidden string table.
        /// </summary>
        internal static object GetObjectById(int id)
        {
            return Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// The handle of the type of that metadata token, meant for ResolveType.
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
        {
            return Metadata.MetadataTokens.GetTypeHandle(token);
        }

        /// <summary>
        /// The type of a handle; null for a default (empty) handle.
        /// </summary>
        internal static Type ResolveType(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        #endregion

        #region 模板选择（TemplateEditorForm.TemplateChooser.cs）

        // Called by the template-choosing part of TemplateEditorForm.TemplateChooser.cs; what they did is not in the repository,
        // so each does only what its call shows.

        /// <summary>
        /// 日志记录: writes the step to the trace.
        /// </summary>
        private void RecLog(string text)
        {
            System.Diagnostics.Trace.WriteLine(text);
        }

        /// <summary>
        /// 加载流程大类: lists the flow categories under that key. No category is stored.
        /// </summary>
        private void DSShowItem(string flowId)
        {
        }

        /// <summary>
        /// 加载模板的流程树. No flow is stored.
        /// </summary>
        private void Muban_TrreeViewForWS()
        {
        }

        /// <summary>
        /// The record of the node selected in the tree clicked.
        /// </summary>
        private MaintenanceRecord GetSelectedRecord(object tree)
        {
            return (MaintenanceRecord)((TreeView)tree).SelectedNode.Tag;
        }

        /// <summary>
        /// 取消查找.
        /// </summary>
        private void CancelSearch()
        {
        }

        /// <summary>
        /// 查找.
        /// </summary>
        private void Search()
        {
        }

        #endregion
    }
}
