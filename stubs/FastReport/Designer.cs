// Stand-in of FastReport's designer control and utilities: the control holds a report, shows its
// pages and objects as a tree and raises each command's CustomAction from its tool bar.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace FastReport.Design.StandardDesigner
{
    public class DesignerControl : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill };
        private readonly ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };

        public DesignerControl()
        {
            cmdNew = AddCommand("新建报表");
            cmdNewPage = AddCommand("新页面");
            cmdNewDialog = AddCommand("新对话");
            cmdOpen = AddCommand("打开");
            cmdSave = AddCommand("保存");
            cmdSaveAs = AddCommand("另存为");
            cmdSaveAll = AddCommand("保存所有");
            Controls.Add(tree);
            Controls.Add(bar);
        }

        public DesignerCommand cmdNew { get; }
        public DesignerCommand cmdNewPage { get; }
        public DesignerCommand cmdNewDialog { get; }
        public DesignerCommand cmdOpen { get; }
        public DesignerCommand cmdSave { get; }
        public DesignerCommand cmdSaveAs { get; }
        public DesignerCommand cmdSaveAll { get; }

        public Report Report { get; set; }
        public bool AskSave { get; set; }
        public string LayoutState { get; set; }
        public bool ShowMainMenu { get; set; }
        public FastReport.Utils.UIStyle UIStyle { get; set; }

        private DesignerCommand AddCommand(string text)
        {
            DesignerCommand cmd = new DesignerCommand();
            bar.Items.Add(text, null, (s, e) => cmd.Invoke(this));
            return cmd;
        }

        /// <summary>Rebuilds the tree from the report's pages.</summary>
        public void RefreshLayout()
        {
            tree.Nodes.Clear();
            if (Report != null)
                foreach (Base page in Report.Pages) tree.Nodes.Add(NodeOf(page.Node));
            tree.ExpandAll();
        }

        private static TreeNode NodeOf(XmlElement e)
        {
            string height = e.GetAttribute(e.HasAttribute("PaperHeight") ? "PaperHeight" : "Height");
            TreeNode n = new TreeNode(e.Name + " " + e.GetAttribute("Name") + (height.Length > 0 ? " (" + height + ")" : ""));
            n.Nodes.AddRange(e.ChildNodes.OfType<XmlElement>().Select(NodeOf).ToArray());
            return n;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A designer command; its CustomAction runs when the command is chosen.</summary>
    public class DesignerCommand
    {
        public event EventHandler CustomAction;

        internal void Invoke(object sender)
        {
            CustomAction?.Invoke(sender, EventArgs.Empty);
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { VisualStudio2005 }

    public static class Res
    {
        /// <summary>The stand-in's captions are fixed, so a locale file changes nothing.</summary>
        public static void LoadLocale(string fileName) { }
    }
}
