// Stand-in for the DevExpress WinForms editors (not available here): XtraForm, BaseEdit, TextEdit, ButtonEdit and
// friends, written for this program only on top of plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form owner;
        private Icon icon;
        internal FormIconOptions(Form owner) { this.owner = owner; }

        /// <summary>Also sets the form's Icon when not null.</summary>
        public Icon Icon
        {
            get { return icon; }
            set { icon = value; if (value != null) owner.Icon = value; }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; private set; }
    }

    /// <summary>Base of the editors: a value and an explicit validation.</summary>
    public class BaseEdit : Control
    {
        private object editValue;

        public virtual object EditValue { get { return editValue; } set { editValue = value; } }

        /// <summary>Raises Validating and, unless cancelled, Validated. Returns false when cancelled.</summary>
        public bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }
    }

    public class TextBoxMaskBox : TextBox { }

    /// <summary>Settings of a TextEdit, applied to its mask box.</summary>
    public class RepositoryItemTextEdit
    {
        private readonly TextBoxMaskBox box;
        internal RepositoryItemTextEdit(TextBoxMaskBox box) { this.box = box; }

        public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
    }

    /// <summary>A text box editor: a TextBoxMaskBox filling the control.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox maskBox;

        public TextEdit()
        {
            maskBox = new TextBoxMaskBox { Dock = DockStyle.Fill };
            maskBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            Controls.Add(maskBox);
            Properties = new RepositoryItemTextEdit(maskBox);
        }

        public TextBoxMaskBox MaskBox { get { return maskBox; } }
        public RepositoryItemTextEdit Properties { get; private set; }

        public override string Text
        {
            get { return maskBox == null ? base.Text : maskBox.Text; }
            set { if (maskBox == null) base.Text = value; else maskBox.Text = value; }
        }

        public override object EditValue
        {
            get { return maskBox.Text; }
            set { maskBox.Text = value == null || value == DBNull.Value ? "" : value.ToString(); }
        }

        protected override Size DefaultSize { get { return new Size(150, 20); } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            maskBox.Focus();
        }
    }

    public class ButtonEdit : TextEdit { }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }
}
