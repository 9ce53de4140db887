// Stand-in for DCSoft.Writer's DCSoft.Writer and DCSoft.Writer.Commands types, written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;

namespace DCSoft.Writer
{
    public class WriterEventArgs : EventArgs
    {
        internal WriterEventArgs(WriterControl control) { WriterControl = control; }
        internal WriterControl WriterControl { get; }
    }

    public delegate void WriterEventHandler(object sender, WriterEventArgs e);

    public class ElementEventArgs : EventArgs
    {
        internal ElementEventArgs(XTextElement element) { Element = element; }
        public XTextElement Element { get; }
    }

    public class ElementMouseEventArgs : ElementEventArgs
    {
        internal ElementMouseEventArgs(XTextElement element, MouseEventArgs mouse) : base(element) { Mouse = mouse; }
        internal MouseEventArgs Mouse { get; }
    }

    public delegate void ElementMouseEventHandler(object sender, ElementMouseEventArgs e);

    public class ElementEventTemplate : Component
    {
        public string Name { get; set; }
        public event ElementMouseEventHandler MouseDblClick;
        internal void RaiseMouseDblClick(object sender, ElementMouseEventArgs e) { MouseDblClick?.Invoke(sender, e); }
    }

    public static class XWmlNames
    {
        public const string Name = "Name";
    }
}

namespace DCSoft.Writer.Commands
{
    public static class DCNames
    {
        public const string SelectAll = "SelectAll";
    }

    public class FileSaveCommandParameter
    {
        public string FileName { get; set; }
        public string Format { get; set; }
    }

    public class WriterCommandControler : Component, ISupportInitialize
    {
        readonly Dictionary<Component, string> names = new Dictionary<Component, string>();
        bool started;

        public WriterCommandControler() { }
        public WriterCommandControler(IContainer container) { container?.Add(this); }

        internal WriterControl EditControl { get; set; }

        public void SetCommandName(Component component, string commandName)
        {
            if (component == null) return;
            bool known = names.ContainsKey(component);
            names[component] = commandName;
            if (started && !known) Hook(component);
        }

        string GetCommandName(Component component)
        {
            return component != null && names.TryGetValue(component, out var n) ? n : null;
        }

        public void Start()
        {
            if (started) return;
            started = true;
            foreach (var c in names.Keys) Hook(c);
        }

        void Hook(Component c)
        {
            if (c is ToolStripItem ti) ti.Click += OnClick;
            else if (c is Control ct) ct.Click += OnClick;
        }

        void OnClick(object sender, EventArgs e)
        {
            var name = GetCommandName(sender as Component);
            if (EditControl != null && !string.IsNullOrEmpty(name)) EditControl.ExecuteCommand(name, true, null);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
