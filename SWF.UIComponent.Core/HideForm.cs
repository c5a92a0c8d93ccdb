/*
 * Supplies a form whose native window is created with fixed style values and a zero width and
 * height, replacing what the base Form would pass.
 */
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace SWF.UIComponent.Core
{
    [SupportedOSPlatform("windows10.0.17763.0")]
    public class HideForm : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // Plain assignment discards every style bit the base Form set.
                handleParam.ExStyle = 128;
                handleParam.Style = unchecked((int)0x90090000);
                handleParam.Width = 0;
                handleParam.Height = 0;
                return handleParam;
            }
        }
    }
}
