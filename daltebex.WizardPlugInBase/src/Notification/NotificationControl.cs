using System.Windows;
using System.Windows.Controls;
using daltebex.wbCore;

namespace daltebex.WizardPlugInBase
{
    /// <summary>
    /// View contract of the notification page.
    /// </summary>
    public interface INotificationControl
    {
        bool IsViewValid { get; }
    }

    /// <summary>
    /// Notification settings page: e-mail and text-message fields bound to the presenter's EmailData,
    /// with buttons for a test e-mail and a test text message.
    /// </summary>
    public class NotificationControl : UserControl, IViewBase, INotificationControl
    {
        /// <summary>
        /// All bindings are relative to DataContext (set through Model), so every path must match a
        /// presenter member. WPF reports a wrong path only in trace output.
        /// </summary>
        public NotificationControl()
        {
            var panel = new StackPanel();
            AddField(panel, "Send to", "EmailData.SendTo");
            AddField(panel, "Send from", "EmailData.SendFrom");
            AddField(panel, "Subject", "EmailData.EmailSubject");
            AddField(panel, "SMTP host", "EmailData.SmtpHost");
            AddField(panel, "SMTP port", "EmailData.SmtpPort");
            AddField(panel, "SMTP user name", "EmailData.SmtpUserName");
            AddField(panel, "SMTP password", "EmailData.SmtpPasswordInput");
            AddField(panel, "Mobile phone", "EmailData.MobilePhoneNum");
            // The provider list is static and does not come from DataContext.
            var provider = new ComboBox { ItemsSource = NotificationControlPresenter.MobileServiceProviders };
            provider.SetBinding(ComboBox.SelectedItemProperty, "EmailData.MobileServiceProvider");
            panel.Children.Add(provider);
            var ssl = new CheckBox { Content = "Enable SSL" };
            ssl.SetBinding(CheckBox.IsCheckedProperty, "EmailData.EnableSsl");
            panel.Children.Add(ssl);
            var testEmail = new Button { Content = "Send test e-mail" };
            testEmail.SetBinding(Button.CommandProperty, "SendTestEmailMsgCommand");
            panel.Children.Add(testEmail);
            var testText = new Button { Content = "Send test text message" };
            testText.SetBinding(Button.CommandProperty, "SendTestTextMsgCommand");
            panel.Children.Add(testText);
            var message = new TextBlock();
            // Shows the status text the presenter sets, e.g. after a test message.
            message.SetBinding(TextBlock.TextProperty, "Message");
            panel.Children.Add(message);
            Content = panel;
        }

        private static void AddField(Panel panel, string label, string path)
        {
            panel.Children.Add(new TextBlock { Text = label });
            var box = new TextBox();
            box.SetBinding(TextBox.TextProperty, path);
            panel.Children.Add(box);
        }

        /// <summary>
        /// Setting Model rebinds every field to the new object.
        /// </summary>
        public object Model
        {
            get { return DataContext; }
            set { DataContext = value; }
        }

        public bool IsViewValid
        {
            // Evaluated on each read, never cached.
            get { return PresenterBase.IsValid(this); }
        }
    }
}
