// Stand-in for the sold DevExpress spreadsheet: a text box that pastes text or CSV.
#region

using System.Windows.Forms;
using DevExpress.Utils.Commands;
using DevExpress.XtraSpreadsheet;

#endregion

namespace DevExpress.Utils.Commands
{
    public interface ICommandUIState { }

    public class Command
    {
        public Command(ISpreadsheetControl control, string format = null) => (Control, Format) = ((SpreadsheetControl)control, format);

        public SpreadsheetControl Control { get; }
        public string Format { get; }
        /// <summary>
        /// This stub calls ForceExecute straight away, unlike DevExpress, which first checks the
        /// command's UI state and skips a disabled command.
        /// </summary>
        public void Execute() => ForceExecute(null);
        public virtual void ForceExecute(ICommandUIState state) => Control.SelectedText = Clipboard.GetData(Format) as string;
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public interface ISpreadsheetControl { }

    public class SpreadsheetControl : RichTextBox, ISpreadsheetControl { }
}

namespace DevExpress.XtraSpreadsheet.Commands
{
    public class CreateEmptyDocumentCommand : Command
    {
        public CreateEmptyDocumentCommand(ISpreadsheetControl control) : base(control) { }

        /// <summary>
        /// This stub only clears the text box, unlike DevExpress, which gives the control a new
        /// empty workbook.
        /// </summary>
        public override void ForceExecute(ICommandUIState state) => Control.Clear();
    }

    public class PasteSelectionCommand : Command
    {
        private Command _command;

        public PasteSelectionCommand(ISpreadsheetControl control) : base(control) => CreateCommands();

        protected virtual void CreateCommands() { }

        protected void AddCommand(Command command) => _command = _command ?? (Clipboard.ContainsData(command.Format) ? command : null);
        public override void ForceExecute(ICommandUIState state) => _command?.ForceExecute(state);
    }

    public class PasteContentCopiedRange : Command { public PasteContentCopiedRange(ISpreadsheetControl control) : base(control) { } }
    public class PasteContentTabDelimited : Command { public PasteContentTabDelimited(ISpreadsheetControl control) : base(control, DataFormats.Text) { } }
    public class PasteContentCommandBiff8 : Command { public PasteContentCommandBiff8(ISpreadsheetControl control) : base(control) { } }
    public class PasteContentCsv : Command { public PasteContentCsv(ISpreadsheetControl control) : base(control, DataFormats.CommaSeparatedValue) { } }
    public class PasteMetafileCommand : Command { public PasteMetafileCommand(ISpreadsheetControl control) : base(control) { } }
    public class PasteImageCommand : Command { public PasteImageCommand(ISpreadsheetControl control) : base(control) { } }
    public class PasteImagesFromFilesCommand : Command { public PasteImagesFromFilesCommand(ISpreadsheetControl control) : base(control) { } }
}
