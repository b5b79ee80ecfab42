/*
 * Finds the CRM records to open when a softphone call or preview call arrives, then opens them
 * through the add-in automation context. Job_DoWork reads call variables and queries record ids
 * off the calling thread, storing the results in fields. Job_RunWorkerCompleted reads those fields
 * to open an incident, a single contact, a report or a new contact, and then opens every record
 * found for variables in the "Rightnow" group. An incident id found in call variables stops the
 * contact search by caller number. The dictionary of group-variable results lives as long as the
 * worker, so repeated runs of one instance keep earlier entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using log4net;
using RightNow.AddIns.AddInViews;
using BelteRen.LanvoVio;
using RightNow.AddIns.Common;
using System.Collections;
using System.Collections.ObjectModel;
namespace Quavanor.RightNow.Cti
{
    /// <summary>
    /// Results pass from Job_DoWork to Job_RunWorkerCompleted through the private fields below
    /// rather than DoWorkEventArgs.Result, so the fields are meaningful only once the work has
    /// completed.
    /// </summary>
    public class RightNowScreenPopBackgroundWorker : BackgroundWorker
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RightNowScreenPopBackgroundWorker));

        private RightNowConnectProvider _objectProvider;

        /// <summary>
        /// -1 means no incident id was found; the completion handler opens an incident only when
        /// this is above -1.
        /// </summary>
        private long _incidentId = -1;
        /// <summary>
        /// Raw value of the first non-empty contact-id call variable, kept as typed because the
        /// multi-match report filters on it unchanged.
        /// </summary>
        private string _ANI;
        /// <summary>
        /// Stays null when no contact lookup ran or when both contact queries threw.
        /// </summary>
        private IList<long> _ids;

        /// <summary>
        /// Each flag suppresses one search: _showContactOnly skips the incident-id lookup and
        /// _showIncidentOnly skips the contact lookup; with both true only group-variable pops
        /// remain.
        /// </summary>
        private bool _showContactOnly;
        private bool _showIncidentOnly;

        /// <summary>
        /// Call variables from the "Rightnow" group with the group prefix removed, e.g.
        /// "Rightnow.Contact.Login" is stored as "Contact.Login".
        /// </summary>
        private IList<mapValue> cavForRnGroup;
        /// <summary>
        /// Maps each stripped variable key to the ids its query returned; a key holding ids is not
        /// queried again on later runs.
        /// </summary>
        private Dictionary<string, IList<long>> rnObjectForRnCav;

        public RightNowScreenPopBackgroundWorker()
            : this(false, false)
        {
        }

        /// <summary>
        /// Creates the provider and wires both event handlers once; the parameterless constructor
        /// passes false for both flags, so both searches run.
        /// </summary>
        public RightNowScreenPopBackgroundWorker(bool showContactOnly, bool showIncidentOnly)
        {
            log.Info("RightNow Screen Pop BackgroundWorker initializing: showContactOnly[" + showContactOnly + "], showIncidentOnly[" + showIncidentOnly + "]...");

            _objectProvider = new RightNowConnectProvider();

            _showContactOnly = showContactOnly;
            _showIncidentOnly = showIncidentOnly;

            // With cancellation off, CancelAsync throws InvalidOperationException, and
            // ReportProgress does the same with progress off.
            WorkerReportsProgress = false;
            WorkerSupportsCancellation = false;

            DoWork += Job_DoWork;
            RunWorkerCompleted += Job_RunWorkerCompleted;

            rnObjectForRnCav = new Dictionary<string, IList<long>>();

            log.Info("RightNow Screen Pop BackgroundWorker initialized.");
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it only gathers data and makes no calls that open
        /// records; BackgroundWorker raises the completion handler on the starting thread when that
        /// thread has a synchronization context. Without an active or preview call it does nothing.
        /// </summary>
        private void Job_DoWork(object sender, DoWorkEventArgs e)
        {
            log.Info("RightNow Screen Pop BackgroundWorker running...");

            // get current callvariables
            if (Five9ApplicationContext.Instance.Softphone.Module.Call.CallInfo != null ||
            Five9ApplicationContext.Instance.Softphone.Module.PreviewCall.CallInfo != null)
            {
                // Null when there is no active call, such as a preview-only call, so group pops
                // apply only to active calls.
                cavForRnGroup = GetCallVariablesForGroup("Rightnow");
                if (cavForRnGroup != null)
                {
                    foreach (mapValue cav in cavForRnGroup)
                    {
                        try
                        {
                            // Splits at the first dot: "Contact.Emails.Address" gives table
                            // "Contact" and field "Emails.Address". A key without a dot makes
                            // IndexOf return -1, Substring throws, and the outer catch logs it as
                            // a wrong format.
                            string tableName = cav.key.Substring(0, cav.key.IndexOf('.'));
                            string fieldName = cav.key.Remove(0, tableName.Length + 1);
                            // Both names are placed into the query text unquoted, so each must be
                            // an identifier or a dotted identifier path; anything else is logged
                            // and skipped.
                            if (!IsQueryName(tableName) || !IsQueryName(fieldName))
                            {
                                log.Error(string.Format("Wrong RN CAV {0}. Table or field name is not a valid name", cav.key));
                            }
                            else
                            {
                                if (!rnObjectForRnCav.ContainsKey(cav.key) || rnObjectForRnCav[cav.key].Count == 0)
                                {
                                    long cav_longValue;
                                    string condition;
                                    // Integer values are inserted bare and others are quoted and
                                    // escaped: value "42" gives "Login = 42", and value "ab'c"
                                    // gives "Login = 'ab\'c'".
                                    if (Int64.TryParse(cav.value, out cav_longValue))
                                    {
                                        condition = string.Format("{0} = {1}", fieldName, cav_longValue );
                                    }
                                    else
                                    {
                                        condition = string.Format("{0} = '{1}'", fieldName, EscapeQueryValue(cav.value));
                                    }
                                    try
                                    {
                                        // A query that throws leaves the key out of the
                                        // dictionary, so nothing is opened for it and a later run
                                        // tries it again.
                                        IList<long> objects = _objectProvider.GetObjectIds(tableName, condition);
                                        rnObjectForRnCav.Add(cav.key, objects);
                                        log.Info(string.Format("Found {0} CAV from Rightnow group for table {1}. Search field: name {2}, value {3}", objects.Count, tableName, fieldName, cav.value));
                                    }
                                    catch (Exception ex)
                                    {
                                        // the query can be wrong for some reasons
                                        log.Error("Exception: " + ex.ToString());
                                    }
                                }
                                else
                                {
                                    log.Info(string.Format("CAV {0} is in list already", tableName, fieldName, cav.value));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // wrong format of CAV name
                            log.Error(string.Format("Wrong RN CAV {0}. Exception: {1}", cav.key, ex.ToString()));
                        }
                    }
                }

                if (!_showContactOnly)
                {
                    string incidentId = null;
                    // The setting lists variable names separated by commas, tried in order;
                    // entries are not trimmed, so a space after a comma becomes part of the next
                    // name.
                    string[] incidentIdFields = Five9ApplicationContext.Instance.ApplicationViewModel.IncidentIDFields.Split(",".ToCharArray());
                    foreach (string idField in incidentIdFields)
                    {
                        // retrieve incident id from call variables
                        incidentId = GetCallVariable(idField);
                        // The string "undefined" counts as no value, the same as null or empty.
                        if (!string.IsNullOrEmpty(incidentId) && !incidentId.Equals("undefined"))
                        {
                            break;
                        }
                    }
                    // Checked again because the loop also ends after trying every name, leaving
                    // whatever the last lookup returned.
                    if (!string.IsNullOrEmpty(incidentId) && !incidentId.Equals("undefined"))
                    {
                        log.Info("RightNow Screen Pop BackgroundWorker IncidentId [" + incidentId + "] found in call variables...");
                        // A non-numeric id makes Parse throw; BackgroundWorker captures the
                        // exception and the completion handler still runs with _incidentId at -1.
                        _incidentId = Int64.Parse(incidentId);
                        // Returning here skips the contact query entirely.
                        return;
                    }
                }

                if (!_showIncidentOnly)
                {
                    string contactId = null;
                    string[] contactIdFields = Five9ApplicationContext.Instance.ApplicationViewModel.ContactIDFields.Split(",".ToCharArray());
                    foreach (string idField in contactIdFields)
                    {
                        //  check if there is such call variable at all
                        contactId = GetCallVariable(idField);
                        if (!string.IsNullOrEmpty(contactId) && !contactId.Equals("undefined"))
                        {
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(contactId) && !contactId.Equals("undefined"))
                    {
                        _ANI = contactId;
                        log.Info("RightNow Screen Pop BackgroundWorker ANI [" + _ANI +
                                 "] found in call variables, retrieving matching records...");
                        try
                        {
                            // All non-digits are stripped before matching the stored raw number:
                            // "(555) 010-2000" becomes "5550102000".
                            string query = string.Format("Phones.RawNumber = '{0}'", Regex.Replace(_ANI, "[^0-9]", ""));
                            log.Info("RightNow Screen Pop BackgroundWorker condition: " + query);

                            _ids = _objectProvider.GetObjectIds("Contact", query);
                        }
                        catch
                        {
                            // The fallback matches the formatted number using the escaped original
                            // ANI; if it also throws, the work ends with _ids still null.
                            log.Error("Error occured. Use another query");
                            string query = string.Format("Phones.Number = '{0}'", EscapeQueryValue(_ANI));
                            _ids = _objectProvider.GetObjectIds("Contact", query);
                        }

                        log.Info("RightNow Screen Pop BackgroundWorker retrieved " + _ids.Count + " record(s) for ANI");
                    }
                }
            }
        }

        /// <summary>
        /// Runs after Job_DoWork finishes, even when it threw; e.Error is not checked, so the
        /// outcome depends only on which fields were set. Group-variable pops run last in every
        /// case.
        /// </summary>
        private void Job_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The contact branch is an else, so an incident and a contact are never both opened in
            // one completion.
            if (_incidentId > -1)
            {
                log.Info("RightNow Screen Pop BackgroundWorker popping Incident[" + _incidentId + "]");
                Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.EditWorkspaceRecord(WorkspaceRecordType.Incident, _incidentId);
            }
            // With no ids both contact searches failed (the error ends DoWork): nothing to pop.
            else if (!String.IsNullOrEmpty(_ANI) && _ids != null)
            {
                log.Info("RightNow Screen Pop BackgroundWorker performing screen pop for ANI[" + _ANI + "]");

                // If there is more than one result show them in a report
                // otherwise bring primary tab matching record into main editor.
                var count = _ids.Count();
                if (count > 1)
                {
                    log.Info("RightNow Screen Pop BackgroundWorker running report for multiple matches on ANI[" + _ANI + "]");

                    // With several matches, the report filters phone fields that contain the
                    // unformatted ANI instead of opening the ids that were found.
                    ReportFilter filter = new ReportFilter();
                    filter.Expression = "contacts.any_phone";
                    filter.OperatorType = ReportFilterOperatorType.Contains; // Same as "%value%"
                    filter.Value = _ANI;

                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.RunReport(124, new List<IReportFilter2> { filter });
                }
                else if (count == 1)
                {
                    log.Info("RightNow Screen Pop BackgroundWorker popping Contact for ANI[" + _ANI + "]");
                    // edit workspace to bring contact to main editor
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.EditWorkspaceRecord(WorkspaceRecordType.Contact, _ids[0]);
                }
                else if (count == 0 && Five9ApplicationContext.Instance.ApplicationViewModel.CreateNewContactIfNotFound)
                {
                    // Errors while creating the new contact are logged and not rethrown, so the
                    // group pops below still run.
                    try
                    {
                        bool needEditorOpen = true;
                        // A preview call whose call is already active gets no new-contact editor;
                        // every other case opens one.
                        if (Five9ApplicationContext.Instance.Softphone.Module.PreviewCall.IsPreviewCall &&
                                Five9ApplicationContext.Instance.Softphone.Module.Call.IsCallActive)
                        {
                            needEditorOpen = false;
                        }
                        if (needEditorOpen)
                        {
                            IRecordContext newContactRecord = Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CreateWorkspaceRecord(WorkspaceRecordType.Contact);
                            IContact newContact = (IContact)newContactRecord.GetWorkspaceRecord(WorkspaceRecordType.Contact);
                            // The caller's number goes into the home phone field as received,
                            // without removing non-digits.
                            newContact.PhHome = this._ANI;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error("Unable to create new contact record", ex);
                    }
                }
            }
            else
            {
                log.Info("RightNow Screen Pop BackgroundWorker no ANI or IncidentId to pop!");
            }

            // Reached after every branch, including an incident pop and the case with nothing to
            // pop.
            ShowRnCavScreenPop();
        }

        /// <summary>
        /// Opens every record found for each Rightnow CAV; a table name that is not a
        /// WorkspaceRecordType member opens nothing.
        /// </summary>
        private void ShowRnCavScreenPop()
        {
            // screenpop for RN object
            foreach (KeyValuePair<string, IList<long>> cavObject in rnObjectForRnCav)
            {
                // A query that throws never adds an entry, so an empty list here means the query
                // returned no rows.
                if (cavObject.Value.Count > 0)
                {
                    log.Info("RightNow Screen Pop BackgroundWorker running report for multiple matches for table " + cavObject.Key);
                    WorkspaceRecordType parsed_table = WorkspaceRecordType.Unspecified;
                    try
                    {
                        // The key always contains a dot here because it passed the earlier split.
                        // Enum.TryParse is case-sensitive, so "contact" does not match Contact,
                        // and numeric names cannot reach it since IsQueryName requires a leading
                        // letter or underscore. Every id in the list is opened, so many matching
                        // rows open many editors.
                        if (Enum.TryParse(cavObject.Key.Substring(0, cavObject.Key.IndexOf('.')), out parsed_table))
                        {
                            foreach (long id in cavObject.Value)
                            {
                                Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.EditWorkspaceRecord(parsed_table, id);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(string.Format("Wrong RN CAV table name {0}. Exception: {1}", cavObject.Key, ex.ToString()));
                    }
                }
                else
                {
                    log.Error(string.Format("No RN CAV for table name {0}", cavObject.Key));
                }
            }
        }

        /// <summary>
        /// Returns the value of the first variable whose key matches exactly and case-sensitively,
        /// or null. When an active call exists only its variables are searched; the preview record
        /// is used only when there is no active call.
        /// </summary>
        private string GetCallVariable(string key)
        {
            if (Five9ApplicationContext.Instance.Softphone.Module.Call.CallInfo != null)
            {
                foreach (mapValue cav in Five9ApplicationContext.Instance.Softphone.Module.Call.CallVariables.Variables)
                {
                    if (cav.key.Equals(key))
                    {
                        return cav.value;
                    }
                }
            }
            // get preview call variables
            else if (Five9ApplicationContext.Instance.Softphone.Module.PreviewCall.CallInfo != null)
            {
                foreach (mapValue cav in Five9ApplicationContext.Instance.Softphone.Module.PreviewCall.CRMRecord)
                {
                    // Preview record keys have no prefix, so "Customer." is added before
                    // comparing: the name "Customer.id" matches a record entry "id".
                    if (("Customer." + cav.key).Equals(key))
                    {
                        return cav.value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when there is no active call and an empty list when no variable matches.
        /// </summary>
        private IList<mapValue> GetCallVariablesForGroup(string groupName)
        {
            if (Five9ApplicationContext.Instance.Softphone.Module.Call.CallInfo != null)
            {
                ObservableCollection<mapValue> callVars = Five9ApplicationContext.Instance.Softphone.Module.Call.CallVariables.Variables;
                IList<mapValue> rnSpecificCav = new List<mapValue>();

                // With ignoreCase true and a null culture the current culture is used, so
                // "RIGHTNOW.x" matches too; names such as "RightnowX.y" that merely begin with the
                // group name also match.
                foreach (mapValue cav in (callVars.Where(cav => cav.key.StartsWith(groupName, true, null))))
                {
                    mapValue newCav = new mapValue();
                    // Removes the group name plus one separator character: "Rightnow.Contact.Id"
                    // becomes "Contact.Id".
                    newCav.key = cav.key.Remove(0, groupName.Length + 1);
                    newCav.value = cav.value;
                    rnSpecificCav.Add(newCav);
                }
                return rnSpecificCav;
            }
            return null;
        }

        private static bool IsQueryName(string name)
        {
            // Accepts one identifier or several joined by dots, each starting with a letter or
            // underscore: "Emails.Address" passes, while "1abc", "a..b" and "a b" fail.
            return !string.IsNullOrEmpty(name) &&
                   Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)*$");
        }

        private static string EscapeQueryValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again: "a\b" becomes "a\\b" and "ab'c" becomes "ab\'c".
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
