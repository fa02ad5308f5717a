using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Basic.UI.Forms
{
    /// <summary>
    /// A plain dialog: a message, labelled fields and a row of buttons. The message box and the start-up
    /// dialogs (server connection, login, company, financial year, password, calculator) are built on it.
    /// </summary>
    public class frmDialog : XtraForm
    {
        #region Variable
        private readonly TableLayoutPanel m_Fields;
        private readonly FlowLayoutPanel m_Buttons;
        private readonly LabelControl m_Message;
        private readonly Dictionary<string, Control> m_FieldList = new Dictionary<string, Control>();
        #endregion Variable

        #region Constructor
        public frmDialog(string strTitle, string strMessage)
        {
            Text = strTitle;
            Name = "frmDialog";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Padding = new Padding(10);
            m_Buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            m_Fields = new TableLayoutPanel() { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            m_Message = new LabelControl() { Dock = DockStyle.Top, Text = strMessage, AutoSize = false, Height = 48 };
            Controls.Add(m_Fields);
            Controls.Add(m_Message);
            Controls.Add(m_Buttons);
        }
        /// <summary>
        /// Sizes the dialog to its message, fields and buttons.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ClientSize = new Size(460, Padding.Vertical + m_Message.Height + m_Fields.PreferredSize.Height + m_Buttons.PreferredSize.Height + 10);
            base.OnLoad(e);
        }
        #endregion Constructor

        #region Member
        /// <summary>
        /// Checks the fields when a button with an OK or Yes result is pressed: returns the reason to refuse,
        /// or null to close.
        /// </summary>
        public Func<frmDialog, string> Validation { get; set; }

        /// <summary>
        /// The message shown above the fields; a refusal replaces it.
        /// </summary>
        public string Message
        {
            get { return m_Message.Text; }
            set { m_Message.Text = value; }
        }
        #endregion Member

        #region Methods
        /// <summary>
        /// Adds a labelled text field.
        /// </summary>
        public TextEdit AddField(string strCaption, string strValue, bool blnPassword)
        {
            TextEdit txtField = new TextEdit() { Text = strValue, Width = 220 };
            if (blnPassword)
            {
                txtField.Properties.PasswordChar = '*';
            }
            AddControl(strCaption, txtField);
            return txtField;
        }
        public void AddControl(string strCaption, Control ctrl)
        {
            m_Fields.Controls.Add(new LabelControl() { Text = strCaption, Anchor = AnchorStyles.Left });
            m_Fields.Controls.Add(ctrl);
            m_FieldList[strCaption] = ctrl;
        }
        /// <summary>
        /// The field added under that caption.
        /// </summary>
        public Control Field(string strCaption)
        {
            return m_FieldList[strCaption];
        }
        public string FieldText(string strCaption)
        {
            return m_FieldList[strCaption].Text.Trim();
        }
        /// <summary>
        /// Adds a button; one with a result closes the dialog with it, after Validation for OK and Yes.
        /// </summary>
        public SimpleButton AddButton(string strText, DialogResult result, EventHandler handler)
        {
            SimpleButton btnButton = new SimpleButton() { Text = strText, AutoSize = true };
            btnButton.Click += (sender, e) =>
            {
                handler?.Invoke(this, e);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    string strError = Validation == null ? null : Validation(this);
                    if (strError != null)
                    {
                        Message = strError;
                        return;
                    }
                }
                if (result != DialogResult.None)
                {
                    DialogResult = result;
                }
            };
            m_Buttons.Controls.Add(btnButton);
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                AcceptButton = btnButton;
            }
            if (result == DialogResult.Cancel || result == DialogResult.No)
            {
                CancelButton = btnButton;
            }
            return btnButton;
        }
        /// <summary>
        /// Adds OK and Cancel.
        /// </summary>
        public void AddOkCancel()
        {
            AddButton("Cancel", DialogResult.Cancel, null);
            AddButton("OK", DialogResult.OK, null);
        }
        #endregion Methods
    }
}
