using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace BranefenControls.Controls
{
    /// <summary>
    /// The main window as the screens see it: its ribbon, controls and menu customization state.
    /// </summary>
    public interface IMDIFormLite
    {
        RibbonControl MainRibbon { get; set; }
        Control.ControlCollection MainControls { get; }
        ImageList MainImageMenu { get; set; }
        string MenuPreviewXml { get; set; }
        bool MenuPreview { get; set; }
        bool MenuCustomization { get; set; }
        string MenuCustomizationXml { get; set; }
        void ApplyMenuPreview();
    }
}
