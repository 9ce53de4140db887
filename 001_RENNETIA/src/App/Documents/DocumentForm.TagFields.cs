using System;
using System.Runtime.CompilerServices;
using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;

namespace App.Documents
{
    internal partial class DocumentForm : XtraForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadTextInputValue(XTextInputFieldElement a)
        {
            if (a == null)
                return;

            string tag = a.Attributes.GetValue("tag");
            if (string.IsNullOrEmpty(tag))
                return;

            // The value is read by reflection from the property whose name equals the tag; a tag that
            // names no public property on dynamicTarget is skipped; only string values are written.
            var property = dynamicTarget.GetType().GetProperty(tag);
            if (property == null)
                return;
            string text = property.GetValue(dynamicTarget, null) as string;
            // Null, empty or non-string values leave the field's existing text unchanged.
            if (string.IsNullOrEmpty(text))
                return;

            // 下面进行替换操作
            a.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && disposableResource != null)
            {
                ((IDisposable)disposableResource).Dispose();
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
