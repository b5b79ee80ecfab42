/*
 * Shows a WPF call view inside a WinForms panel so it can be used as a content pane tab, with the
 * view bound to the application view model singleton. The tab's title and unique ID are read live
 * from that singleton's current call each time they are queried, and so is the close check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using RightNow.AddIns.AddInViews;
using BelteRen.Model.Converters;
using BelteRen.Model;

namespace Quavanor.RightNow.Cti.UI
{
	public class CallContentPaneElementHost : Panel, IContentPaneControl
	{
		private CallContentPaneView _callContentPaneView;

		public CallContentPaneElementHost()
		{
			BackColor = System.Drawing.Color.Transparent;
			Height = 50;

			_callContentPaneView = new CallContentPaneView();
			_callContentPaneView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

			ElementHost wrapper = new ElementHost();
			wrapper.Child = _callContentPaneView;
			// Fill docking makes the WPF view resize with the panel.
			wrapper.Dock = DockStyle.Fill;

			Controls.Add(wrapper);
		}

		#region IContentPaneControl implementation

		/// <summary>
		/// Returning false keeps the tab open while a call is active, after showing the error
		/// message.
		/// </summary>
		public bool BeforeClose()
		{
			if (Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.IsCallActive)
			{
				Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp(
					"You can't close call tab while you're on call", "Error",
					System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
				
				return false;
			}

			return true;
		}

		public void Closed()
		{
		}

		public System.Drawing.Image Image16
		{
			get { return Quavanor.RightNow.Cti.Properties.Resources.CallTabIcon; }
		}

		public override string Text
		{
			get
			{
				CallTypeConvertor callTypeConverter = new CallTypeConvertor();
				// The title is the converted call type, then " - ", then the number; the converter
				// is given null for its other three arguments.
				return callTypeConverter.Convert(Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.CallInfo.callType, null, null, null) + " - " 
					+ Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.CallInfo.number;
			}
		}

		public IList<IEditorRibbonButton> RibbonButtons
		{
			// These buttons come from the view built in the constructor.
			get { return _callContentPaneView.Buttons; }
		}

		public string UniqueID
		{
			get
			{
				return UniqueIdForCall(Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.Call.CallInfo.callSessionId);
			}
		}

		/// <summary>
		/// For example, the session id "abc" gives "Five9Callabc"; because the method is static, it
		/// needs no pane instance.
		/// </summary>
		public static string UniqueIdForCall(string callSessionId)
		{
			return string.Format("Five9Call{0}", callSessionId);
		}

		public Control GetControl()
		{
			return this;
		}

		#endregion
	}
}
