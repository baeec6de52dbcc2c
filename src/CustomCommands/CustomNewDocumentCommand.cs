#region

using DevExpress.Utils.Commands;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;

#endregion

namespace Allabex.DXCell
{
    /// <summary>
    /// Наследуемый класс для комманды new в книге Excell.
    /// </summary>
    public class CustomNewDocumentCommand : CreateEmptyDocumentCommand
    {
        private ISpreadsheetControl _mControl { get; set; } // книга. 
        private CellMainForm _mCellControl { get; set; } // контрол.

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="cellControl">контрол.</param>
        /// <param name="control">книга.</param>
        public CustomNewDocumentCommand(CellMainForm cellControl, ISpreadsheetControl control) : base(control)
        {
            _mCellControl = cellControl;
            _mControl = control;
        }

        /// <summary>
        /// Наследуемый метод выполнения комманды.
        /// </summary>
        /// <param name="state">параметры комманды.</param>
        public override void ForceExecute(ICommandUIState state)
        {
            // The base command creates the empty document first, so handlers of the event raised
            // below already see the new workbook.
            base.ForceExecute(state);
            // Raised only after the base command returns; if it throws, no event is raised.
            _mCellControl.RaiseNewDocumentEvent();
        }
    }
}
