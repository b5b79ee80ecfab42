/*
 * Shows one of a contact's five phone numbers in a text box, lets the agent choose which number is
 * shown through a popup menu and edit it, and dials it through the agent bridge client. The record
 * context drives the data: the first DataLoaded fills five private phone fields from the contact,
 * Saving writes edits back onto the contact, Saved reloads them, and Closing asks before unsaved
 * edits are dropped. Edits reach the matching field only when StoreCurrentSelectedPhoneFromTextBox
 * runs, before the type menu opens or on save. Dialing checks the number and the agent status,
 * then dials directly or first offers a campaign menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Diagnostics;
using System.CodeDom.Compiler;
using RightNow.AddIns.AddInViews;
using System.ComponentModel;
using System.ComponentModel.Composition;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    [Export]
    public partial class WorkspaceComponentView : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WorkspaceComponentView));

        // Enums
        public enum PhoneType
        {
            Office,
            Mobile,
            Fax,
            Assistant,
            Home
        }

        // Fields
        private ApplicationViewModel           _viewModel;
        /// <summary>
        /// A WinForms context menu kept across clicks. btnMakeCall_Click clears and rebuilds its
        /// items each time, so only the latest Call item and its handler remain.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuCampaign = new System.Windows.Forms.ContextMenuStrip();
        /// <summary>
        /// Chooses which of the five numbers the label and text box show. It starts as Office, the
        /// enum's first value, until recordContext_DataLoaded forces _phoneTypeDefault.
        /// </summary>
        private WorkspaceComponentView.PhoneType  _currentPhoneType;
        private static WorkspaceComponentView.PhoneType  _phoneTypeDefault = WorkspaceComponentView.PhoneType.Office;
        /// <summary>
        /// Supplied by the host panel. When it is null, CurrentContact logs an error and returns
        /// null, and every contact operation stops there.
        /// </summary>
        private readonly IRecordContext           _recordContext;
        private IContact                          _contact;
        /// <summary>
        /// Set by txtPhone_TextChanged and cleared after a reload in UpdateCurrentPhones or a write
        /// in SaveCurrentValues. It decides whether SaveCurrentValues writes anything and whether
        /// recordContext_Closing prompts.
        /// </summary>
        private bool                              _dataChanged;
        /// <summary>
        /// The handlers are kept in fields so that the same delegate instances can be detached
        /// later. recordContext_DataLoaded detaches recordContextLoaded this way. They stay null in
        /// design mode.
        /// </summary>
        private readonly EventHandler             recordContextLoaded;
        private readonly CancelEventHandler       recordContextSaving;
        private readonly EventHandler             recordContextSaved;
        private readonly CancelEventHandler       recordContextClosing;

        /// <summary>
        /// Working copies of the contact's five numbers. UpdateCurrentPhones loads them and
        /// SaveCurrentValues writes them back. An empty text box is stored as null, not as an empty
        /// string.
        /// </summary>
        private string _phoneAssistant;
        private string _phoneHome;
        private string _phoneMobile;
        private string _phoneOffice;
        private string _phoneFax;
        private List<IEditorRibbonButton> _buttons = new List<IEditorRibbonButton>();


        public WorkspaceComponentView(bool inDesignMode, IRecordContext recordContext)
        {
            InitializeComponent();

            _recordContext = recordContext;
            // Caps what the agent can type at 40 characters.
            this.txtPhone.MaxLength = 40;

            // In design mode no record events are subscribed and only the label is set. It shows
            // Office, because _currentPhoneType still holds its default value.
            if (inDesignMode)
            {
                SetPhoneTypeLabelName(_phoneTypeDefault);
            }
            else
            {
                this.recordContextLoaded = new EventHandler(this.recordContext_DataLoaded);
                this.recordContextSaving = new CancelEventHandler(this.recordContext_Saving);
                this.recordContextSaved = new EventHandler(this.recordContext_Saved);
                this.recordContextClosing = new CancelEventHandler(this.recordContext_Closing);
                // All four subscriptions must be in place before the host raises events, because
                // the phone fields are filled only from DataLoaded.
                recordContext.DataLoaded += this.recordContextLoaded;
                recordContext.Saving += this.recordContextSaving;
                recordContext.Saved += this.recordContextSaved;
                recordContext.Closing += this.recordContextClosing;
            }
        }

        private void CallContentPane_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void CallContentPane_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The cast throws if DataContext is set to another type. A null DataContext leaves
            // _viewModel null.
            _viewModel = (ApplicationViewModel)this.DataContext;
        }

        public List<IEditorRibbonButton> Buttons
        {
            get { return _buttons;  }
        }
        
        /// <summary>
        /// Get phone number from text box, replacing empty with null
        /// </summary>
        /// <returns>"Raw" phone number</returns>
        private string GetPhoneNumberFromTextBox()
        {
            // Only an exactly empty string maps to null. Whitespace such as " " is returned
            // unchanged and later fails the digit check in performMakeCall.
            if (String.Compare(this.txtPhone.Text, String.Empty) == 0)
            {
                return null;
            }
            else
            {
                return this.txtPhone.Text;
            }
        }

        /// <summary>
        /// Checks the text box number and the agent state, then asks the agent bridge client to
        /// dial with the given campaign id. btnMakeCall_Click passes 0 when no campaign applies.
        /// Each failed check, and any exception thrown by the bridge calls, ends in ProcessError,
        /// which logs the problem and shows a message box.
        /// </summary>
        private void performMakeCall(long campaignId)
        {
            
            try
            {
                string phoneNumber = GetPhoneNumberFromTextBox();
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    ProcessError("Phone not specified. Please put the required number in the text box nearby.");
                    return;
                }

                // When E.164 is not enabled on the bridge, the view model's international prefix
                // is applied to the number first.
                if (!Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.isE164Enabled())
                {
                    phoneNumber = Five9ApplicationContext.Instance.ApplicationViewModel.ApplyInternationalPrefix(phoneNumber);
                }

                // Sanitizing only decides whether any digit is left: for example, "ext." gives ""
                // and the method stops here. makeCall still receives phoneNumber with its
                // separators kept.
                string sanitized = SanitizePhoneNumber(phoneNumber);
                if (string.IsNullOrEmpty(sanitized))
                {
                    ProcessError("Converted phone number (i.e. number containded only digits) is empty. Unable to make call");
                    return;
                }

                // The status is checked again at dial time. When the call comes from the campaign
                // menu's Call item, it may have changed since the check in btnMakeCall_Click.
                if (!CanClickToDial())
                {
                    ProcessError("You're either not logged or on call");
                    return;
                }

                Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.makeCall(phoneNumber, campaignId,
                    true, -1);

            }
            catch (Exception ex)
            {
                ProcessError("There was an error in creating new call:\n" + ex.Message, ex);
            }

        }

        /// <summary>
        /// Dials directly when the configuration does not allow a campaign choice or leaves at most
        /// one option. Otherwise it builds a WinForms menu with a campaign drop-down and a Call
        /// item, and dials when that item is clicked.
        /// </summary>
        private void btnMakeCall_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!CanClickToDial())
                {
                    ProcessError("You're either not logged or on call");
                    return;
                }

                // With no configuration there is nothing to decide the campaign from, so the click
                // ends with an error.
                BelteRen.LanvoVio.manualCallsConfig campaignsConfig = Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.getManualCallsConfig();
                if (campaignsConfig == null)
                {
                    ProcessError("Can't get manual call configuration");
                    return;
                }

                // When maySelect is false, this block is skipped and the default campaign is
                // dialed further down.
                if (campaignsConfig.maySelect)
                { 
                    BelteRen.LanvoVio.campaignInfo[] campaigns = Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.getAvailableCampaigns();
                    if (campaigns == null)
                    {
                        ProcessError("Can't get campaigns");
                        return;
                    }

                    // Clearing first drops the items and the Call handler from a previous click.
                    mnuCampaign.Items.Clear();
                    mnuCampaign.Items.Add("Select campaign:");
                    mnuCampaign.Items.Add(new System.Windows.Forms.ToolStripSeparator());

                    var CampaignList = new System.Windows.Forms.ToolStripComboBox();
                    CampaignList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    mnuCampaign.Items.Add(CampaignList);

                    // campaignsIds runs parallel to CampaignList.Items: entry k is the id dialed
                    // when item k is selected.
                    List<long> campaignsIds = new List<long>();

                    int selectedIndex = 0;
                    int i = 0;
                    // The "[None]" entry takes index 0 with id 0, which shifts every campaign down
                    // by one. The counter i tracks that shift.
                    if (campaignsConfig.maySelectNone)
                    {
                        CampaignList.Items.Add("[None]");
                        ++i;
                        campaignsIds.Add(0);
                    }
                    foreach (BelteRen.LanvoVio.campaignInfo campaign in campaigns)
                    {
                        CampaignList.Items.Add(campaign.name);
                        // The default campaign is preselected. For example, with "[None]" allowed,
                        // campaigns with ids 5 and 7 and defCampaign 7, the items are [None], 5, 7
                        // and selectedIndex becomes 2. With no match, the first entry stays
                        // selected.
                        if (campaign.id == campaignsConfig.defCampaign)
                            selectedIndex = i;

                        ++i;

                        campaignsIds.Add(campaign.id);
                    }
                    // With no campaigns but a nonzero default, a single "[Default campaign]" entry
                    // carries that id so that it can still be chosen.
                    if (campaigns.Length == 0 && campaignsConfig.defCampaign != 0)
                    {
                        CampaignList.Items.Add("[Default campaign]");
                        campaignsIds.Add(campaignsConfig.defCampaign);
                        selectedIndex = CampaignList.Items.Count - 1;
                    }
                    CampaignList.SelectedIndex = selectedIndex;

                    // The number of options decides whether to ask. With no options it dials with
                    // 0. With one option it dials that id at once; for example, "[None]" alone
                    // dials 0. With two or more it shows the menu.
                    switch (campaignsIds.Count)
                    {
                        case 0:
                            performMakeCall(0);
                            break;

                        case 1:
                            performMakeCall(campaignsIds[0]);
                            break;

                        default:
                            {
                                System.Windows.Forms.ToolStripMenuItem toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                                toolStripMenuItem.Text = "Call";
                                toolStripMenuItem.Image = Properties.Resources.CallTabIcon;
                                mnuCampaign.Items.Add(toolStripMenuItem);

                                // The handler reads the selection when Call is clicked, so the
                                // agent's pick from the drop-down decides the campaign id.
                                toolStripMenuItem.Click += (dummy, eventArgs) => {
                                    mnuCampaign.Hide();
                                    performMakeCall(campaignsIds[CampaignList.SelectedIndex]);
                                };

                                // The menu opens at the screen position of the button's top-left
                                // corner.
                                System.Windows.Point pos = this.btnMakeCall.PointToScreen(new System.Windows.Point(0, 0));
                                mnuCampaign.Show((int)pos.X, (int)pos.Y);
                                break;
                            }
                    }
                    return;
                }

                // Reached only when maySelect is false: the default campaign is dialed without
                // asking.
                performMakeCall(campaignsConfig.defCampaign);
            }
            catch (Exception ex)
            {
                ProcessError("There was an error in creating new call:\n" + ex.Message, ex);
            }

        }

        /// <summary>
        /// Logs the message, with the exception when one is given, and shows the same text in an
        /// error box through the view model.
        /// </summary>
        private void ProcessError(string message, Exception exception = null)
        {
            if (exception != null)
            {
                log.Error(message, exception);
            }
            else
            {
                log.Error(message);
            }
            Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp(message, "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// Keeps only characters that char.IsDigit accepts, in order. For example, "+1 (20) 7-33"
        /// gives "120733". Null stays null, and input without digits gives "".
        /// </summary>
        private static string SanitizePhoneNumber(string orign)
        {
            if (orign == null)
            {
                return null;
            }
            System.Text.StringBuilder res = new System.Text.StringBuilder();

            for (int i = 0; i < orign.Length; i++ )
            {
                char cur = orign[i];
                if (char.IsDigit(cur))
                {
                    res.Append(cur);
                }
            }

            return res.ToString();
        }

        /// <summary>
        /// Determines whether click-to-dial is possible.
        /// </summary>
        private bool CanClickToDial()
        {
            // No status counts as not being able to dial. Otherwise the agent must be logged in
            // and not on a call.
            BelteRen.LanvoVio.agentBridgeStatus status = Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.getStatus();
            if (status == null)
            {
                return false;
            }
            bool canMakeCall = status.loggedIn == true && status.onCall == false;
            return canMakeCall;
        }

        private void btnMakeCall_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.btnMakeCall.BorderThickness = new Thickness(1);
        }

        private void btnMakeCall_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.btnMakeCall.BorderThickness = new Thickness(0);
        }
        /// <summary>
        /// The setter does not force the change, so choosing the type already shown does nothing.
        /// </summary>
        public WorkspaceComponentView.PhoneType CurrentPhoneType
        {
            get
            {
                return _currentPhoneType;
            }
            set
            {
                this.SetCurrentPhoneType(value, false);
            }
        }

        /// <summary>
        /// The workspace contact record is fetched again on each read. _contact only keeps the
        /// latest result.
        /// </summary>
        private IContact CurrentContact
        {
            get
            {
                if (_recordContext == null)
                {
                    log.Error("Record context not set");
                    return null;
                }
                IWorkspaceRecord workspaceRecord = _recordContext.GetWorkspaceRecord(
                    global::RightNow.AddIns.Common.WorkspaceRecordType.Contact);
                if (workspaceRecord == null)
                {
                    log.Error("Workspace record is null");
                    return null;
                }
                _contact = workspaceRecord as IContact;
                return _contact;
            }
        }

        /// <summary>
        /// The label follows _currentPhoneType rather than the argument, so callers set that field
        /// first. Any value outside the five cases clears the label.
        /// </summary>
        private void SetPhoneTypeLabelName(WorkspaceComponentView.PhoneType phoneType)
        {
            switch (this._currentPhoneType)
            {
                case WorkspaceComponentView.PhoneType.Assistant:
                    this.lblPhone.Content = "Assistant Phone";
                    return;
                case WorkspaceComponentView.PhoneType.Fax:
                    this.lblPhone.Content = "Fax Phone";
                    return;
                case WorkspaceComponentView.PhoneType.Home:
                    this.lblPhone.Content = "Home Phone";
                    return;
                case WorkspaceComponentView.PhoneType.Mobile:
                    this.lblPhone.Content = "Mobile Phone";
                    return;
                case WorkspaceComponentView.PhoneType.Office:
                    this.lblPhone.Content = "Office Phone";
                    return;
                default:
                    this.lblPhone.Content = string.Empty;
                    return;
            }
        }

        /// <summary>
        /// The text box is filled from the working field of _currentPhoneType. Any other value
        /// leaves the text box as it is.
        /// </summary>
        private void SetPhoneNumberTextValue(WorkspaceComponentView.PhoneType phoneType)
        {
            switch (this._currentPhoneType)
            {
                case WorkspaceComponentView.PhoneType.Assistant:
                    this.txtPhone.Text = this._phoneAssistant;
                    return;
                case WorkspaceComponentView.PhoneType.Fax:
                    this.txtPhone.Text = this._phoneFax;
                    return;
                case WorkspaceComponentView.PhoneType.Home:
                    this.txtPhone.Text = this._phoneHome;
                    return;
                case WorkspaceComponentView.PhoneType.Mobile:
                    this.txtPhone.Text = this._phoneMobile;
                    return;
                case WorkspaceComponentView.PhoneType.Office:
                    this.txtPhone.Text = this._phoneOffice;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Copies the text box into the working field of the type shown now, with an empty box
        /// stored as null. This must run before the type changes, or the edit is lost.
        /// </summary>
        private void StoreCurrentSelectedPhoneFromTextBox()
        {
            string text = this.GetPhoneNumberFromTextBox();
            switch (this._currentPhoneType)
            {
                case WorkspaceComponentView.PhoneType.Assistant:
                    this._phoneAssistant = text;
                    return;
                case WorkspaceComponentView.PhoneType.Fax:
                    this._phoneFax = text;
                    return;
                case WorkspaceComponentView.PhoneType.Home:
                    this._phoneHome = text;
                    return;
                case WorkspaceComponentView.PhoneType.Mobile:
                    this._phoneMobile = text;
                    return;
                case WorkspaceComponentView.PhoneType.Office:
                    this._phoneOffice = text;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Switches the shown type and refreshes the label and text box from the working fields.
        /// forceSet makes it run even when the type is unchanged. It does not store the text box
        /// first; btnChangePhoneType_Click does that before the menu opens.
        /// </summary>
        private void SetCurrentPhoneType(WorkspaceComponentView.PhoneType phoneType, bool forceSet)
        {
            if (this._currentPhoneType == phoneType && forceSet == false)
            {
                return;
            }
            // The field is set before the contact check, so when the contact can't be read the
            // type still changes while the label and text keep their old values.
            this._currentPhoneType = phoneType;
            IContact currentContact = this.CurrentContact;
            if (currentContact == null)
            {
                ProcessError("Can not obtain contact info");
                return;
            }
            try
            {
                this.SetPhoneTypeLabelName(this._currentPhoneType);
                this.SetPhoneNumberTextValue(this._currentPhoneType);
            }
            catch (Exception e)
            {
                ProcessError("Can not obtain contact info", e);
            }
            finally
            {
                // The type menu is hidden only on this path, after the contact was read.
                this.mnuPhoneTypes.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Saves the current edit into its working field, refreshes that one menu header so it
        /// shows the edited number, then opens the type menu. The menu item clicks below complete
        /// the switch through CurrentPhoneType.
        /// </summary>
        private void btnChangePhoneType_Click(object sender, RoutedEventArgs e)
        {
            IContact currentContact = this.CurrentContact;
            if (currentContact == null)
            {
                ProcessError("Can not obtain contact info");
                return;
            }
            // The other headers already hold their numbers from UpdateCurrentPhones, and only the
            // shown type can have been edited.
            this.StoreCurrentSelectedPhoneFromTextBox();
            switch (this._currentPhoneType)
            {
                case WorkspaceComponentView.PhoneType.Assistant:
                    this.mnuPhoneTypeAssistant.Header = "Assistant Phone";
                    if (!string.IsNullOrEmpty(this._phoneAssistant))
                    {
                        this.mnuPhoneTypeAssistant.Header += ": " + this._phoneAssistant;
                    }
                    break;
                case WorkspaceComponentView.PhoneType.Fax:
                    this.mnuPhoneTypeFax.Header = "Fax Phone";
                    if (!string.IsNullOrEmpty(this._phoneFax))
                    {
                        this.mnuPhoneTypeFax.Header += ": " + this._phoneFax;
                    }
                    break;
                case WorkspaceComponentView.PhoneType.Home:
                    this.mnuPhoneTypeHome.Header = "Home Phone";
                    if (!string.IsNullOrEmpty(this._phoneHome))
                    {
                        this.mnuPhoneTypeHome.Header += ": " + this._phoneHome;
                    }
                    break;
                case WorkspaceComponentView.PhoneType.Mobile:
                    this.mnuPhoneTypeMobile.Header = "Mobile Phone";
                    if (!string.IsNullOrEmpty(this._phoneMobile))
                    {
                        this.mnuPhoneTypeMobile.Header += ": " + this._phoneMobile;
                    }
                    break;
                case WorkspaceComponentView.PhoneType.Office:
                    this.mnuPhoneTypeOffice.Header = "Office Phone";
                    if (!string.IsNullOrEmpty(this._phoneOffice))
                    {
                        this.mnuPhoneTypeOffice.Header += ": " + this._phoneOffice;
                    }
                    break;
                default:
                    break;
            }
            // The menu is made visible before it opens, because SetCurrentPhoneType hides it after
            // each change.
            this.mnuPhoneTypes.Visibility = Visibility.Visible;
            this.mnuPhoneTypes.IsOpen = true;
        }

        /// <summary>
        /// The five menu handlers only set CurrentPhoneType; the label and text box follow through
        /// SetCurrentPhoneType.
        /// </summary>
        private void mnuPhoneTypeOffice_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentPhoneType = WorkspaceComponentView.PhoneType.Office;
        }

        private void mnuPhoneTypeMobile_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentPhoneType = WorkspaceComponentView.PhoneType.Mobile;
        }

        private void mnuPhoneTypeFax_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentPhoneType = WorkspaceComponentView.PhoneType.Fax;
        }

        private void mnuPhoneTypeAssistant_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentPhoneType = WorkspaceComponentView.PhoneType.Assistant;
        }

        private void mnuPhoneTypeHome_Click(object sender, RoutedEventArgs e)
        {
            this.CurrentPhoneType = WorkspaceComponentView.PhoneType.Home;
        }

        /// <summary>
        /// Reloads all five working fields from the contact, rebuilds every menu header as
        /// "&lt;Type&gt; Phone" or "&lt;Type&gt; Phone: &lt;number&gt;", and shows the current
        /// type's number. A missing contact returns without an error message, and the fields keep
        /// their old values.
        /// </summary>
        private void UpdateCurrentPhones()
        {
            try
            {
                IContact currentContact = this.CurrentContact;
                if (currentContact == null)
                {
                    return;
                }
                this._phoneAssistant = currentContact.PhAsst;
                this._phoneFax = currentContact.PhFax;
                this._phoneHome = currentContact.PhHome;
                this._phoneMobile = currentContact.PhMobile;
                this._phoneOffice = currentContact.PhOffice;
                this.mnuPhoneTypeAssistant.Header = "Assistant Phone";
                if (!string.IsNullOrEmpty(this._phoneAssistant))
                {
                    this.mnuPhoneTypeAssistant.Header += ": " + this._phoneAssistant;
                }
                this.mnuPhoneTypeFax.Header = "Fax Phone";
                if (!string.IsNullOrEmpty(this._phoneFax))
                {
                    this.mnuPhoneTypeFax.Header += ": " + this._phoneFax;
                }
                this.mnuPhoneTypeHome.Header = "Home Phone";
                if (!string.IsNullOrEmpty(this._phoneHome))
                {
                    this.mnuPhoneTypeHome.Header += ": " + this._phoneHome;
                }
                this.mnuPhoneTypeOffice.Header = "Office Phone";
                if (!string.IsNullOrEmpty(this._phoneOffice))
                {
                    this.mnuPhoneTypeOffice.Header += ": " + this._phoneOffice;
                }
                this.mnuPhoneTypeMobile.Header = "Mobile Phone";
                if (!string.IsNullOrEmpty(this._phoneMobile))
                {
                    this.mnuPhoneTypeMobile.Header += ": " + this._phoneMobile;
                }
                this.SetPhoneNumberTextValue(this._currentPhoneType);
                // The box now holds the contact's own number, which the text set above did not
                // change: nothing is left unsaved.
                this._dataChanged = false;
            }
            catch (Exception e)
            {
                ProcessError("Can not obtain contact info", e);
            }
        }

        /// <summary>
        /// Runs once per view, because it detaches itself. It forces the default type so that the
        /// label is set, then loads the numbers.
        /// </summary>
        private void recordContext_DataLoaded(object sender, EventArgs e)
        {
            log.Debug("Record Context - Data Loaded");
            if (this.recordContextLoaded != null)
            {
                this._recordContext.DataLoaded -= this.recordContextLoaded;
            }
            // The forced set runs before the fields are loaded. On the first load the text is set
            // from the still-null office field, and UpdateCurrentPhones then sets it from the
            // contact.
            this.SetCurrentPhoneType(_phoneTypeDefault, true);
            this.UpdateCurrentPhones();
        }

        /// <summary>
        /// Asks only when there are unsaved edits. Yes and Cancel both set e.Cancel, so the record
        /// stays open; No lets it close, and the edits, never written to the contact, are dropped.
        /// </summary>
        public void recordContext_Closing(object sender, CancelEventArgs e)
        {
            log.Debug("Record Context - Closing");

            if (this._dataChanged)
            {
                var res = Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp("Your changes aren't saved. Click yes and save them manual or click no to ignore it.", "Save changes ?", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                switch (res)
                {
                    case MessageBoxResult.No:
                        break;
                    case MessageBoxResult.Yes:
                        e.Cancel = true;
                        break;
                    case MessageBoxResult.Cancel:
                        e.Cancel = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing without edits. Otherwise it stores the text box into its field and writes
        /// all five working numbers onto the contact record. Errors are reported, and _dataChanged
        /// then stays set.
        /// </summary>
        private void SaveCurrentValues()
        {
            if (this._dataChanged)
            {
                try
                {
                    IContact currentContact = this.CurrentContact;
                    if (currentContact == null)
                    {
                        ProcessError("Can not obtain contact info");
                        return;
                    }
                    // Storing first makes an edit still in the text box reach its working field
                    // before the copy.
                    this.StoreCurrentSelectedPhoneFromTextBox();
                    currentContact.PhAsst = this._phoneAssistant;
                    currentContact.PhFax = this._phoneFax;
                    currentContact.PhHome = this._phoneHome;
                    currentContact.PhMobile = this._phoneMobile;
                    currentContact.PhOffice = this._phoneOffice;
                    // Cleared only after all five writes succeed, so a failed write leaves the
                    // edits marked unsaved for the closing prompt.
                    this._dataChanged = false;
                }
                catch(Exception ex)
                {
                    ProcessError("There were an error while saving phone changed to CRM", ex);
                }
            }
        }

        /// <summary>
        /// Never cancels the save: failures are only reported through ProcessError.
        /// </summary>
        private void recordContext_Saving(object sender, CancelEventArgs e)
        {
            log.Debug("Record Context - Saving");
            SaveCurrentValues();
        }

        /// <summary>
        /// After saving, the numbers are reloaded from the contact, and _dataChanged stays clear.
        /// </summary>
        private void recordContext_Saved(object sender, EventArgs e)
        {
            log.Debug("Record Context - Saved");
            UpdateCurrentPhones();
        }

        /// <summary>
        /// Any text change marks the data as unsaved, including text that the code sets.
        /// UpdateCurrentPhones clears the mark after its own set.
        /// </summary>
        private void txtPhone_TextChanged(object sender, TextChangedEventArgs e)
        {
            this._dataChanged = true;
        }

        private void btnChangePhoneType_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A right-click on the button collapses the type menu.
            this.mnuPhoneTypes.Visibility = Visibility.Collapsed;
        }
    }
}
