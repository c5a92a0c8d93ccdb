/*
 * Shows a HideForm and then a plain Form, disposing each after one round of message processing. It
 * checks that the HideForm stays at most one pixel wide and high while the plain form does not.
 */
using System.Drawing;
using System.Windows.Forms;
using SWF.UIComponent.Core;
using Xunit;

namespace UIComponent.Tests;

public class HideFormTests
{
    private static Size ShownSize(Form form)
    {
        using (form)
        {
            form.Show();
            Application.DoEvents();
            return form.Size;
        }
    }

    [Fact]
    public void HideFormStaysOutOfSight()
    {
        var size = ShownSize(new HideForm());
        Assert.True(size.Width <= 1 && size.Height <= 1, size.ToString());
        // 通常の Form はずっと大きく開くため、上の確認が意味を持ちます。
        var plain = ShownSize(new Form());
        Assert.True(plain.Width > 1 && plain.Height > 1, plain.ToString());
    }
}
