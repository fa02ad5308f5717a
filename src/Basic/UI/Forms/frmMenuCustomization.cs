using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Basic.BL;
using BranefenControls.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ExceptionHandle.BL;
using SowareControls.Controls;

namespace Basic.UI.Forms
{
    /// <summary>
    /// Menu customization: the live ribbon's items under their page captions, each with its caption and
    /// whether it shows. Preview shows the edited layout in a main window of its own; Save applies it to
    /// the live ribbon.
    /// </summary>
    public class frmMenuCustomization : XtraForm, IReleaseMemory
    {
        #region Variable
        private readonly RibbonControl m_Ribbon;
        private IMDIFormLite m_Preview;
        #endregion Variable

        #region Constructor
        public frmMenuCustomization(string strTitle, IMDIFormLite frmPreview, RibbonControl objRibbon)
        {
            Name = "frmMenuCustomization";
            Text = strTitle;
            m_Ribbon = objRibbon;
            m_Preview = frmPreview;
            Grid = new GridControl() { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            SimpleButton btnPreview = new SimpleButton() { Text = "Preview", AutoSize = true };
            btnPreview.Click += (sender, e) => Preview();
            SimpleButton btnSave = new SimpleButton() { Text = "Save", AutoSize = true };
            btnSave.Click += (sender, e) => Save();
            pnlButtons.Controls.Add(btnPreview);
            pnlButtons.Controls.Add(btnSave);
            Controls.Add(pnlButtons);
            Data = GetMenuItems(objRibbon);
            Grid.DataSource = Data;
        }
        #endregion Constructor

        #region Member
        public GridControl Grid { get; private set; }
        /// <summary>
        /// Page, Name, Caption and Visible of each item on the ribbon's pages.
        /// </summary>
        public DataTable Data { get; private set; }
        #endregion Member

        #region Methods
        /// <summary>
        /// The items linked on each page (a drop-down's items on its page), with their caption and
        /// visibility from the ribbon's layout. The page caption comes from the ribbon's Tag.
        /// </summary>
        private static DataTable GetMenuItems(RibbonControl objRibbon)
        {
            DataTable dtData = new DataTable();
            dtData.Columns.Add("Page", typeof(string));
            dtData.PrimaryKey = new DataColumn[] { dtData.Columns.Add("Name", typeof(string)) };
            dtData.Columns.Add("Caption", typeof(string));
            dtData.Columns.Add("Visible", typeof(bool));
            XmlDocument xmlLayout = new XmlDocument();
            xmlLayout.LoadXml(WindowsOperation.GetRibbonLayout(objRibbon.Manager));
            List<MenuInformation> lstPages = objRibbon.Tag as List<MenuInformation> ?? new List<MenuInformation>();
            foreach (RibbonPage objPage in objRibbon.Pages)
            {
                MenuInformation objPageText = lstPages.Find(m => m.MenuName == objPage.Name);
                string strPage = objPageText == null ? objPage.Text : objPageText.MenuText;
                foreach (RibbonPageGroup objGroup in objPage.Groups)
                {
                    foreach (BarItemLink objLink in objGroup.ItemLinks)
                    {
                        AddMenuItem(dtData, xmlLayout, strPage, objLink.Item);
                    }
                }
            }
            dtData.AcceptChanges();
            return dtData;
        }

        private static void AddMenuItem(DataTable dtData, XmlDocument xmlLayout, string strPage, BarItem objItem)
        {
            if (objItem == null || string.IsNullOrEmpty(objItem.Name) || dtData.Rows.Find(objItem.Name) != null)
            {
                return;
            }
            foreach (XmlElement xmlItem in xmlLayout.DocumentElement.GetElementsByTagName("Item"))
            {
                if (xmlItem.GetAttribute("Name") == objItem.Name)
                {
                    dtData.Rows.Add(strPage, objItem.Name, xmlItem.GetAttribute("Caption"), xmlItem.GetAttribute("Visibility") == BarItemVisibility.Always.ToString());
                }
            }
            if (objItem is BarSubItem)
            {
                foreach (LinkPersistInfo objInfo in ((BarSubItem)objItem).LinksPersistInfo)
                {
                    AddMenuItem(dtData, xmlLayout, strPage, objInfo.Item);
                }
            }
        }

        /// <summary>
        /// The edited layout, in the XML the ribbon's manager saves and restores.
        /// </summary>
        public string GetLayoutXml()
        {
            ((GridView)Grid.MainView).UpdateCurrentRow();
            StringBuilder sbLayout = new StringBuilder();
            using (XmlWriter xmlWriter = XmlWriter.Create(sbLayout, new XmlWriterSettings() { OmitXmlDeclaration = true }))
            {
                xmlWriter.WriteStartElement("Layout");
                foreach (DataRow dr in Data.Rows)
                {
                    xmlWriter.WriteStartElement("Item");
                    xmlWriter.WriteAttributeString("Name", Convert.ToString(dr["Name"]));
                    xmlWriter.WriteAttributeString("Caption", Convert.ToString(dr["Caption"]));
                    xmlWriter.WriteAttributeString("Visibility", (Equals(dr["Visible"], true) ? BarItemVisibility.Always : BarItemVisibility.Never).ToString());
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            return sbLayout.ToString();
        }

        /// <summary>
        /// Shows the edited layout in the preview main window, in customization, once it has been shown
        /// (its own Shown sets the menus first). A preview that was closed is replaced by a new one of its
        /// kind; one still open takes the layout again.
        /// </summary>
        public Form Preview()
        {
            Form frmPreview = null;
            try
            {
                if (((Form)m_Preview).IsDisposed)
                {
                    m_Preview = (IMDIFormLite)Activator.CreateInstance(m_Preview.GetType());
                }
                frmPreview = (Form)m_Preview;
                m_Preview.MenuCustomization = true;
                m_Preview.MenuPreview = true;
                m_Preview.MenuPreviewXml = GetLayoutXml();
                if (frmPreview.Visible)
                {
                    m_Preview.ApplyMenuPreview();
                    frmPreview.Activate();
                }
                else
                {
                    frmPreview.Shown += (sender, e) => ((IMDIFormLite)sender).ApplyMenuPreview();
                    frmPreview.Show();
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("frmMenuCustomization.Preview", ex);
                WindowsOperation.MsgBox("Preview :: " + ex.Message, MessageBoxIcon.Error);
            }
            return frmPreview;
        }

        /// <summary>
        /// Applies the edited layout to the live ribbon; a layout that fails to read leaves it as it was.
        /// </summary>
        public void Save()
        {
            try
            {
                HRManagementSystem.BL.WelviTorWindowsOperation.SetBarMangerLayout(m_Ribbon, GetLayoutXml());
            }
            catch (Exception ex)
            {
                ExceptionLog.WriteErrorLog("frmMenuCustomization.Save", ex);
                WindowsOperation.MsgBox("Save :: " + ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Frees the rows and closes the preview window.
        /// </summary>
        public void ReleaseMemory()
        {
            Grid.DataSource = null;
            if (Data != null)
            {
                Data.Dispose();
                Data = null;
            }
            ((Form)m_Preview).Close();
            ((Form)m_Preview).Dispose();
        }
        #endregion Methods
    }
}
