/*
 * A paste command for the spreadsheet control whose CreateCommands override supplies its own list
 * of paste handlers for copied ranges, tab-delimited text, BIFF8 data, CSV, metafiles, images and
 * image files.
 */
#region

using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;

#endregion

namespace Allabex.DXCell
{
    public class CustomTabPasteSelectionCommand : PasteSelectionCommand
    {
        private CellMainForm m_CellControl { get; set; }
        /// <summary>
        /// Passes the spreadsheet control to the base command and keeps the main form reference.
        /// </summary>
        public CustomTabPasteSelectionCommand(CellMainForm cellControl, ISpreadsheetControl control) : base(control)
        {
            m_CellControl = cellControl;
        }

        /// <summary>
        /// Cоздает команды.
        /// </summary>
        protected override void CreateCommands()
        {
            // Handlers are added in this order, starting with a range copied inside the
            // spreadsheet.
            AddCommand(new PasteContentCopiedRange(Control));
            AddCommand(new PasteContentTabDelimited(Control));
            AddCommand(new PasteContentCommandBiff8(Control));
            AddCommand(new PasteContentTabDelimited(Control));
            AddCommand(new PasteContentCsv(Control));
            AddCommand(new PasteMetafileCommand(Control));
            AddCommand(new PasteImageCommand(Control));
            AddCommand(new PasteImagesFromFilesCommand(Control));
        }
    }
}
