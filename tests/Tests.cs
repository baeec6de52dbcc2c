/*
 * Clicks Paste with CSV "a,b" and text "a\tb" both on the clipboard and expects "a\tb", then
 * clicks New and expects an empty control when NewDocument fires; the failure count is the exit
 * code.
 */
#region

using System;
using System.Windows.Forms;
using Allabex.DXCell;

#endregion

class Tests
{
    [STAThread]
    static int Main()
    {
        var form = new CellMainForm();
        var data = new DataObject(DataFormats.CommaSeparatedValue, "a,b");
        data.SetText("a\tb");
        Clipboard.SetDataObject(data, true);
        form.Menu.MenuItems[1].PerformClick();
        var failed = form.Controls[0].Text == "a\tb" ? 0 : 1;
        var wasEmpty = false;
        // If NewDocument never fires, wasEmpty stays false and this check fails.
        form.NewDocument += (sender, e) => wasEmpty = form.Controls[0].Text == "";
        form.Menu.MenuItems[0].PerformClick();
        failed += wasEmpty ? 0 : 1;
        Console.WriteLine($"{2 - failed} passed, {failed} failed");
        return failed;
    }
}
