namespace TemplateEditor2
{
    using DCSoft.Writer.Controls;

    // Not in the first commit: written from their callers in TemplateEditorForm.TemplateChooser.cs (its
    // template-choosing part, the form of the parameterless constructor), each with only what that
    // code names. What they did beyond that is not in the repository.

    /// <summary>
    /// The editing modes DSLoadDocument applies to an editor; the code names one.
    /// </summary>
    internal enum TemplateEditType
    {
        Faltu
    }

    internal static class DSPublicObj
    {
        /// <summary>
        /// The key of the root flow category, whose items the form lists first.
        /// </summary>
        internal static string RootFlowId = "";

        /// <summary>
        /// Puts the editor in the given editing mode before a document is loaded into it. The
        /// stand-in editor has a single mode, so nothing changes.
        /// </summary>
        internal static void OpenTemplateEdition(WriterControl writer, TemplateEditType editType)
        {
        }
    }

    // The data-access interfaces the form keeps fields of; no member of them is called.
    internal interface IBDWXX
    {
    }

    internal interface IXZJGWS
    {
    }

    internal interface IUser
    {
    }

    internal interface ITemplate
    {
    }

    internal interface IVersionInfo
    {
    }
}
