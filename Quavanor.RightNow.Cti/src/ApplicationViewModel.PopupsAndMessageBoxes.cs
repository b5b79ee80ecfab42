/*
 * Shows incoming-call toasts, URL editors, screen pops and message boxes for the add-in, and trims
 * phone numbers to a dialable form. Dialogs and message boxes are owned by the first open WinForms
 * form when there is one, otherwise by the main WPF window, and focus returns to that same owner
 * when a dialog closes. ShowMessageInMainApp strips HTML from its text through FormatHtmlString.
 * It also keeps the messageBoxes set of text-plus-caption keys, so one box is not shown twice at
 * once; each key leaves the set when its box closes.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using log4net;
using RightNow.AddIns.AddInViews;
using System.Windows.Forms.Integration;
using Five9CommonLib;
using BelteRen.LanvoVio;
using Quavanor.RightNow.Cti.UI;

namespace Quavanor.RightNow.Cti
{
	public partial class ApplicationViewModel : BaseViewModel
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(ApplicationViewModel));

		[Five9CommonLib.LanvoVioEventHandlerAttribute("answerCallIncoming")]
		public void answerCallIncomingHandler(@event evt) {
			var e=(answerCallIncoming) evt;
			// A true flag opens a toast. A false flag closes the current toast and clears the
			// field, so a second false does nothing.
			if (e.flag) {
				toastIncomingCall = new UI.ToastCallView(15);
			}else{
				if(toastIncomingCall!=null){
					toastIncomingCall.Close();
					toastIncomingCall=null;
				}
			}
		}

		[Five9CommonLib.LanvoVioEventHandlerAttribute("openURL")]
		public void openURLHandler(@event evt) {
			var e=(openURL) evt;
			if(!string.IsNullOrEmpty(e.url)){
				try {
					// The URL is wrapped in a host element and opened as an editor in the RightNow
					// automation context. Failures are only logged, and the event handler returns
					// normally.
					UI.ConnectorElementHost elementHost = new UI.ConnectorElementHost(e.url);
					Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.OpenEditor(elementHost);
				}catch(Exception error){
					log.Error("Unable to open URL", error);
				}
			}


		}

		public void ShowContact(){
			// ShowContact and ShowIncident differ only in the pair of flags given to the worker,
			// which runs in the background so the caller is not blocked.
			RightNowScreenPopBackgroundWorker worker = new RightNowScreenPopBackgroundWorker(true, false);
			worker.RunWorkerAsync();
		}

		public void ShowIncident(){
			RightNowScreenPopBackgroundWorker worker = new RightNowScreenPopBackgroundWorker(false, true);
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Apply international prefix
		/// </summary>
		public string ApplyInternationalPrefix(string number)
		{
			// The empty case returns before result[0] is read below, which would otherwise throw.
			if (number.Length == 0)
            {
                return "";
            }
			string result = number;
			// Example: "+1 555-1234" loses "+1", then the loop below strips the leading space,
			// giving "555-1234". "+44 20" becomes "01144 20". "+0" input drops only the "+", and a
			// leading "1" is dropped.
			if (result.IndexOf("+1") == 0)
			{
				result = result.Remove(0, 2);//9999999999
			}else if (result.IndexOf("+0") == 0)
			{
				result = result.Remove(0, 1);
			}else if (result[0] == '+')
			{
				result = "011" + result.Remove(0, 1);
			}else if (result[0] == '1')
			{
				result = result.Remove(0, 1);
			}
			// Only leading non-digits are removed. Separators inside the number are kept.
			while (result.Length > 0 && !Char.IsDigit(result[0]))
			{
				result = result.Remove(0, 1);
			}
			return result;
		}

		/// <summary>
		/// Configures the WPF dialog window to behave like WinForms dialog windows.
		/// </summary>
		/// <param name="dialog">The WPF dialog window.</param>
		private void PrepareDialogWindow(Window dialog){
			log.Debug(string.Format("Prepare dialog window: {0}, {1}", dialog.Name, dialog.GetType()));
			if (System.Windows.Forms.Application.OpenForms.Count > 0)
			{
				log.Debug("Setting properties for WindowsInteropHelper for dialog window " + dialog.GetType().ToString());
				// Setting the Win32 owner to the form's handle keeps the WPF dialog tied to the
				// WinForms window. Keyboard interop lets typed keys reach the WPF window while
				// WinForms runs the message loop.
				var wih = new System.Windows.Interop.WindowInteropHelper(dialog);
				wih.Owner = System.Windows.Forms.Application.OpenForms[0].Handle;
				log.Debug("Allow typing into dialog fields");
				ElementHost.EnableModelessKeyboardInterop(dialog);
			}else{
				dialog.Owner = MainWpfWindow;
			}
			// Focus is handed back to the owner on close.
			dialog.Closed += dialog_Closed;
		}

		private void dialog_Closed(object sender, EventArgs e)
		{
			// Unsubscribing drops the handler's reference to the closed dialog.
			if(sender is Window)
			{
				((Window)sender).Closed -= dialog_Closed;
			}
			// The same owner rule as PrepareDialogWindow decides where focus goes back.
			if (System.Windows.Forms.Application.OpenForms.Count > 0)
			{
				System.Windows.Forms.Application.OpenForms[0].Focus();
			}else{
				if(MainWpfWindow!=null){
					MainWpfWindow.Focus();
				}
			}
		}

		private void ShowCallInformationMessage(string msg){
			ShowMessageInMainApp(msg, "Call Information", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
		}

		private string FormatHtmlString(string text)
		{
			if(string.IsNullOrEmpty(text))
			{
				// Empty text gets a fixed message, so a box is never shown blank.
				return "Unknown error occured";
			}
			
			log.Debug("FormatHtmlString before: " + text);

			// With IgnorePatternWhitespace, the literal spaces in the pattern are ignored. For
			// example, <a href='u'>Help</a> becomes "Help [u]".
			var regexStr = @"<a\s+ .*? href\s*=\s*(?:""|') (?<url>.*?) (?:""|') .*?> (?<anchorText>.*?) \</a>";
			var regex = new System.Text.RegularExpressions.Regex(regexStr, 
			                                                     System.Text.RegularExpressions.RegexOptions.IgnoreCase 
			                                                     | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
			
			var regExReplace = "${anchorText} [${url}]";
			var resultUrl = regex.Replace(text, regExReplace);

			// All remaining tags and &nbsp; are then removed.
			var result = System.Text.RegularExpressions.Regex.Replace(resultUrl, "<[^>]*>|&nbsp;", "").Trim();
			log.Debug("FormatHtmlString after: " + result);
			return result;
		}

		/// <summary>
		/// Method of the Main WPF Application window for display messages.
		/// The owner is the first WinForms form from Application.OpenForms;
		/// if there is none, the main WPF window is used.
		/// </summary>
		/// <param name="messageBoxText">message text</param>
		/// <param name="caption">caption text</param>
		/// <param name="button">MessageBoxButton Enum (OK, YesNo...)</param>
		/// <param name="icon">MessageBoxImage</param>
		/// <returns>MessageBox result</returns>
		public MessageBoxResult ShowMessageInMainApp(string messageBoxText, string caption,
			MessageBoxButton button, MessageBoxImage icon, MessageBoxResult? defResult = null) {
			messageBoxText = FormatHtmlString(messageBoxText);
			// The key uses the cleaned text, so messages that differ only in markup count as
			// duplicates.
			var unique = messageBoxText + caption;
			if (messageBoxes.Contains(unique)) {
				log.Info("Message box is already displayed. Content: " + messageBoxText);
				// A duplicate is not shown, and None is returned as if no button was pressed.
				return MessageBoxResult.None;
			}
			messageBoxes.Add(unique);

			log.Debug("Count of displayed message boxes: " + messageBoxes.Count);

			MessageBoxResult res = MessageBoxResult.None;
			if (System.Windows.Forms.Application.OpenForms.Count > 0) {
				log.Info("Display Message box for WinForm RN app. Message: " + messageBoxText);
				// The enum casts rely on the WPF and WinForms message box enums sharing numeric
				// values. The call blocks until the user closes the box.
				res = (MessageBoxResult)System.Windows.Forms.MessageBox.Show(
						System.Windows.Forms.Application.OpenForms[0],
						messageBoxText, caption,
						(System.Windows.Forms.MessageBoxButtons)button,
						(System.Windows.Forms.MessageBoxIcon)icon,
						// defResult names the default button by its place in the box: No, or the
						// Cancel of OK/Cancel, is the second; the Cancel of Yes/No/Cancel the third.
						defResult == MessageBoxResult.No || (defResult == MessageBoxResult.Cancel && button == MessageBoxButton.OKCancel)
							? System.Windows.Forms.MessageBoxDefaultButton.Button2
							: defResult == MessageBoxResult.Cancel ? System.Windows.Forms.MessageBoxDefaultButton.Button3 : System.Windows.Forms.MessageBoxDefaultButton.Button1);
			} else {
				log.Info("Display Message box with WPF RN owner. Message: " + messageBoxText);
				if(MainWpfWindow!=null){
					// WPF's default-result overload is used only when a default was given.
					if (defResult.HasValue) {
						var def = defResult.Value;
						res = System.Windows.MessageBox.Show(
							MainWpfWindow,
							messageBoxText, caption, button, icon,def);
					} else {
						res = System.Windows.MessageBox.Show(
							MainWpfWindow,
							messageBoxText, caption, button, icon);
					}
				}else{
					log.Error("Could not get WPF RN window. Message: " + messageBoxText);
					if (defResult.HasValue) {
						var def = defResult.Value;
						// With no owner window, the box is shown unowned.
						res = System.Windows.MessageBox.Show(
							messageBoxText, caption, button, icon, def);
					} else {
						res = System.Windows.MessageBox.Show(
							messageBoxText, caption, button, icon);
					}
				}
			}
			// Removing the key after the box closes lets the same message be shown again later.
			messageBoxes.Remove(unique);
			return res;
		}
	}

}
