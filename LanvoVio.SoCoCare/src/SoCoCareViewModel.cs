using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteRen;
using BelteRen.Model;
using Five9CommonLib;
using LanvoVio.SoCoCare.CommandItems;
using log4net;
using Microsoft.CSharp.RuntimeBinder;
using TorviLin;
using TorviLin.Messaging;
using static TorviLin.Messaging.SCCResponseMessages;

namespace LanvoVio.SoCoCare
{
    /// <summary>
    /// Exported as the "SoCoCare" module: text interactions (RightNow incidents, chats, e-mails,
    /// social items) through the chat/text server. It logs the agent in to the server with the
    /// settings the add-in pushes, offers items to the agent, accepts, rejects, transfers, queues
    /// and closes them, and raises the server's replies as module events.
    /// </summary>
    [ExportMetadata("Name", "SoCoCare")]
    [Export(typeof(ILanvoVioModule))]
    public class SoCoCareViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SoCoCareViewModel));

        private readonly Dictionary<string, Interaction> _offered = new Dictionary<string, Interaction>();
        private readonly List<InteractionItem> _acceptedInteractions = new List<InteractionItem>();
        private bool _isLoggedIn;
        private ICommand _loginCommand;
        private ICommand _acceptInteractionCommand;
        private ICommand _rejectInteractionCommand;
        private ICommand _transferInteractionToAgentCommand;
        private ICommand _transferInteractionToGroupCommand;
        private ICommand _enqueueInteractionCommand;
        private ICommand _setDispositionCommand;

        public SoCoCareViewModel()
        {
            DisplayName = "SoCoCare";
        }

        public override void Initialize()
        {
            SccEventHandlers = new SccEventHandlers(_sccUtils, this);
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
        }

        public override void Terminate()
        {
        }

        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }

        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        [Import]
        internal Five9SCCUtilities _sccUtils { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        #region Properties

        /// <summary>The connection to the server; the add-in follows its connection events.</summary>
        public SccEventHandlers SccEventHandlers { get; private set; }

        public int RightNowAccountId { get; set; }

        /// <summary>The server's WebSocket address; the tenant id is asked of its host.</summary>
        public string SccWebSocketURL { get; set; }

        public bool UseConfigForSccLogin { get; set; }

        /// <summary>The CRM chat session's client id, sent with the login when there is one.</summary>
        public string RightNowChatId { get; set; }

        /// <summary>True from the server's login success until logout or an invalid session.</summary>
        public bool IsLoggedIn
        {
            get { return _isLoggedIn; }
            set
            {
                _isLoggedIn = value;
                OnPropertyChanged(() => IsLoggedIn);
            }
        }

        public List<InteractionItem> AcceptedInteractions
        {
            get { return _acceptedInteractions; }
        }

        internal List<AgentDispositionBody> Dispositions { get; set; }

        internal List<TenantGroupBody> Groups { get; set; }

        #endregion

        #region Login Command

        public ICommand LoginCommand
        {
            get
            {
                return _loginCommand ?? (_loginCommand = new RelayCommand(param => LoginCommand_Executed(param), param => LoginCommand_CanExecute()));
            }
        }

        /// <summary>
        /// The server login needs the agent's name and tenant, known once the agent is logged in to
        /// the adapter.
        /// </summary>
        private bool LoginCommand_CanExecute()
        {
            return !IsLoggedIn && _softphoneViewModel.AgentInfo != null && _softphoneViewModel.UserDetails != null;
        }

        private void LoginCommand_Executed(object state)
        {
            log.Info("Login - Executed: " + state);
            string password = null;
            try
            {
                password = _softphoneViewModel.Module.Agent.Password;
            }
            catch (RuntimeBinderException e)
            {
                log.Error("No agent password: " + e.Message);
            }
            SccEventHandlers.Login(SccWebSocketURL, SccWebSocketURL, _softphoneViewModel.AgentInfo.name, password, _softphoneViewModel.UserDetails.domain,
                RightNowAccountId, RightNowChatId, UseConfigForSccLogin);
        }

        #endregion

        #region Interaction Commands

        /// <summary>
        /// The interaction commands can always be given: transfers and dispositions made while the
        /// server is out of reach are kept by the connection and sent once it is back.
        /// </summary>
        private bool InteractionCommand_CanExecute()
        {
            return true;
        }

        /// <summary>Accepts an offered Interaction.</summary>
        public ICommand AcceptInteractionCommand
        {
            get
            {
                return _acceptInteractionCommand ?? (_acceptInteractionCommand = new RelayCommand(param => AcceptInteractionCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        private void AcceptInteractionCommand_Executed(object state)
        {
            SccEventHandlers.AcceptInteraction(((Interaction)state).ItemId);
        }

        /// <summary>Rejects an offered Interaction.</summary>
        public ICommand RejectInteractionCommand
        {
            get
            {
                return _rejectInteractionCommand ?? (_rejectInteractionCommand = new RelayCommand(param => RejectInteractionCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        private void RejectInteractionCommand_Executed(object state)
        {
            SccEventHandlers.RejectInteraction(((Interaction)state).ItemId);
        }

        public ICommand TransferInteractionToAgentCommand
        {
            get
            {
                return _transferInteractionToAgentCommand ?? (_transferInteractionToAgentCommand = new RelayCommand(param => TransferInteractionToAgentCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        private void TransferInteractionToAgentCommand_Executed(object state)
        {
            RnInteractionTransferItem item = (RnInteractionTransferItem)state;
            log.Info("TransferInteractionToAgent - Executed: " + item.RightnowId + " to " + item.ToAgentName);
            SccEventHandlers.TransferToAgent(ItemId(item), item.RightnowId, item.ToEmail, -1, item.ToAgentName, item.FromEmail, item.MediaType);
        }

        public ICommand TransferInteractionToGroupCommand
        {
            get
            {
                return _transferInteractionToGroupCommand ?? (_transferInteractionToGroupCommand = new RelayCommand(param => TransferInteractionToGroupCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        /// <summary>The group goes by the id the server gave it for that name, -1 if it named none.</summary>
        private void TransferInteractionToGroupCommand_Executed(object state)
        {
            RnInteractionTransferItem item = (RnInteractionTransferItem)state;
            log.Info("TransferInteractionToGroup - Executed: " + item.RightnowId + " to " + item.ToGroupName);
            TenantGroupBody group = (Groups ?? new List<TenantGroupBody>()).FirstOrDefault(g => g.name == item.ToGroupName);
            SccEventHandlers.TransferToGroup(ItemId(item), item.FromEmail, item.MediaType, group == null ? "-1" : group.id.ToString(), item.ToGroupName);
        }

        /// <summary>Puts the item back into the queue: a disposition that leaves it open.</summary>
        public ICommand EnqueueInteractionCommand
        {
            get
            {
                return _enqueueInteractionCommand ?? (_enqueueInteractionCommand = new RelayCommand(param => EnqueueInteractionCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        private void EnqueueInteractionCommand_Executed(object state)
        {
            SetDisposition((RnInteractionItem)state, IS_CLOSE.OPEN);
        }

        /// <summary>Closes the item with a closing disposition.</summary>
        public ICommand SetDispositionCommand
        {
            get
            {
                return _setDispositionCommand ?? (_setDispositionCommand = new RelayCommand(param => SetDispositionCommand_Executed(param), param => InteractionCommand_CanExecute()));
            }
        }

        private void SetDispositionCommand_Executed(object state)
        {
            SetDisposition((RnInteractionItem)state, IS_CLOSE.CLOSE);
        }

        /// <summary>
        /// Sends the item's disposition, else the first of the server's dispositions of the kind
        /// asked for, -1 if it gave none.
        /// </summary>
        private void SetDisposition(RnInteractionItem item, IS_CLOSE kind)
        {
            log.Info("SetDisposition " + kind + ": " + item.RightnowId);
            AgentDispositionBody disposition = (Dispositions ?? new List<AgentDispositionBody>()).FirstOrDefault(d => d.isClose == (int)kind);
            SccEventHandlers.SetDisposition(ItemId(item), item.DispositionId != 0 ? item.DispositionId : disposition == null ? -1 : disposition.id, (int)kind, item.MediaType);
        }

        /// <summary>The server's id of the accepted item with this CRM id; the CRM id if none is.</summary>
        private string ItemId(RnInteractionItem item)
        {
            InteractionItem accepted = AcceptedInteractions.FirstOrDefault(a => a.Interaction.RightnowId == item.RightnowId);
            return accepted == null ? item.RightnowId : accepted.Interaction.ItemId;
        }

        #endregion

        #region Server events (through SccEventHandlers)

        internal void Fire(string eventType, object payload)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs(eventType, payload));
        }

        /// <summary>
        /// Only status 18000 logs the agent in; the server's statuses, dispositions and groups are
        /// asked for then.
        /// </summary>
        internal void LoginAnswered(AgentLoginResponse response)
        {
            IsLoggedIn = response.status == (long)MessageTypes.SUCCESS;
            if (IsLoggedIn)
            {
                SccEventHandlers.GetStatuses();
                SccEventHandlers.GetDispositions();
                SccEventHandlers.GetGroups();
            }
            Fire("AgentLoginResponse", response);
        }

        /// <summary>Logout or an invalid session: offers still shown are void.</summary>
        internal void SessionEnded(object response)
        {
            IsLoggedIn = false;
            _offered.Clear();
            Fire(response.GetType().Name, response);
            Fire("RejectPendingInteractions", null);
        }

        /// <summary>
        /// The agent's readiness on the server, mirrored to the CRM chat; a refused item makes the
        /// server set the agent not ready, which the agent is told.
        /// </summary>
        internal void StatusChanged(AgentChangeStatusResponse response)
        {
            Fire("AgentChangeStatusResponse", response);
            Fire(response.statusId == (long)SccAgentStatuses.AVAILABLE ? "SccAgentAvailable" : "SccAgentBusy", response.statusId);
            if (response.statusId == (long)SccAgentStatuses.REFUSED_ITEM)
            {
                Fire("ShowMessageBox", response.statusId);
            }
        }

        internal void Offered(AgentAidOfferItem item)
        {
            Interaction interaction = new Interaction { ItemId = item.id, RightnowId = item.socialItemId, MediaType = (MediaType)item.mediaType };
            _offered[item.id] = interaction;
            Fire("ShowInteractionScreenPop", interaction);
        }

        /// <summary>An accepted offer joins AcceptedInteractions (Open) and its incident is shown.</summary>
        internal void Accepted(AgentAcceptInteractionResponse response)
        {
            Interaction interaction;
            if (_offered.TryGetValue(response.itemId ?? "", out interaction))
            {
                _offered.Remove(response.itemId);
                AcceptedInteractions.Add(new InteractionItem { State = InteractionState.Open, Interaction = interaction });
            }
            Fire("AgentAcceptInteractionResponse", response);
            if (interaction != null)
            {
                Fire("ShowIncident", interaction.RightnowId);
            }
        }

        internal void Withdrawn(string itemId, object response)
        {
            _offered.Remove(itemId ?? "");
            Fire(response.GetType().Name, response);
        }

        #endregion

        #region CTI events

        private void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        /// <summary>The agent's logout from the adapter ends the text session too.</summary>
        [LanvoVioEventHandler("logoutProcessFinished")]
        public void logoutProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            SccEventHandlers.Logout();
        }

        #endregion
    }
}
