/*
 * Hosts a spreadsheet control that fills the whole window, with a New and a Paste menu item that
 * each build a fresh custom command over the form and that control, then run it.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;

#endregion

namespace Allabex.DXCell
{
    public class CellMainForm : Form
    {
        public event EventHandler NewDocument;

        public CellMainForm()
        {
            var control = new SpreadsheetControl { Dock = DockStyle.Fill };
            Controls.Add(control);
            Menu = new MainMenu();
            Menu.MenuItems.Add("New", (sender, e) => new CustomNewDocumentCommand(this, control).Execute());
            Menu.MenuItems.Add("Paste", (sender, e) => new CustomTabPasteSelectionCommand(this, control).Execute());
        }

        /// <summary>
        /// Public so code outside the form can raise NewDocument; with no subscribers, nothing
        /// happens.
        /// </summary>
        public void RaiseNewDocumentEvent() => NewDocument?.Invoke(this, EventArgs.Empty);

        [STAThread]
        static void Main() => Application.Run(new CellMainForm());
    }
}
