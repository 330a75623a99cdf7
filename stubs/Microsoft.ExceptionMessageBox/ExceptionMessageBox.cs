// Stand-in for SQL Server Management Studio's Microsoft.ExceptionMessageBox.dll (not served by any
// registry): the members 035's connection dialog calls, shown through a WinForms MessageBox.
using System;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.SqlServer.MessageBox
{
    public enum ExceptionMessageBoxButtons
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel,
        RetryCancel,
        AbortRetryIgnore
    }

    public enum ExceptionMessageBoxSymbol
    {
        None,
        Information,
        Warning,
        Error,
        Question
    }

    public class ExceptionMessageBox
    {
        public ExceptionMessageBox(Exception exception, ExceptionMessageBoxButtons buttons, ExceptionMessageBoxSymbol symbol)
        {
            Message = exception;
            Buttons = buttons;
            Symbol = symbol;
            Caption = exception == null ? String.Empty : exception.Source;
            // Text is built here from the exception chain once, so setting Message after
            // construction does not change what Show displays, whereas the library's dialog shows
            // whatever exception Message holds.
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                if (text.Length > 0) text.AppendLine();
                text.Append(e.Message);
            }
            Text = text.ToString();
        }

        public ExceptionMessageBox(string text, string caption, ExceptionMessageBoxButtons buttons, ExceptionMessageBoxSymbol symbol)
        {
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Symbol = symbol;
        }

        public Exception Message { get; set; }

        public string Text { get; set; }

        public string Caption { get; set; }

        public ExceptionMessageBoxButtons Buttons { get; set; }

        public ExceptionMessageBoxSymbol Symbol { get; set; }

        /// <summary>
        /// Only a plain WinForms message box is shown, with the messages joined by line breaks. The
        /// SQL Server dialog's expandable technical details and its copy and help toolbar are
        /// absent.
        /// </summary>
        public DialogResult Show(IWin32Window owner)
        {
            return System.Windows.Forms.MessageBox.Show(owner, Text, Caption, ToButtons(Buttons), ToIcon(Symbol));
        }

        private static MessageBoxButtons ToButtons(ExceptionMessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case ExceptionMessageBoxButtons.OKCancel: return MessageBoxButtons.OKCancel;
                case ExceptionMessageBoxButtons.YesNo: return MessageBoxButtons.YesNo;
                case ExceptionMessageBoxButtons.YesNoCancel: return MessageBoxButtons.YesNoCancel;
                case ExceptionMessageBoxButtons.RetryCancel: return MessageBoxButtons.RetryCancel;
                case ExceptionMessageBoxButtons.AbortRetryIgnore: return MessageBoxButtons.AbortRetryIgnore;
                default: return MessageBoxButtons.OK;
            }
        }

        private static MessageBoxIcon ToIcon(ExceptionMessageBoxSymbol symbol)
        {
            switch (symbol)
            {
                case ExceptionMessageBoxSymbol.Information: return MessageBoxIcon.Information;
                case ExceptionMessageBoxSymbol.Warning: return MessageBoxIcon.Warning;
                case ExceptionMessageBoxSymbol.Error: return MessageBoxIcon.Error;
                case ExceptionMessageBoxSymbol.Question: return MessageBoxIcon.Question;
                default: return MessageBoxIcon.None;
            }
        }
    }
}
