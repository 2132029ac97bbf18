/*
 * Holds the settings of one syslog sub-parser and checks them before use. The settings are a
 * delimiter, a login-name pattern and prefix/value pattern pairs for username, machine, domain and
 * address, plus flags and an event type. Validate raises OnValidationStart, then runs a
 * required-field pass and a capture-group count pass, reporting each problem through that field's
 * Action<string> event rather than by throwing. Verification goes out through
 * OnVerificationRequest. A reply string comes back through HandleVerifyResult, which raises
 * per-field verified-value or validity events, and NotifyInvalidRegex maps a space-separated list
 * of field names to validity events.
 */
using System;
using System.Collections.Generic;
using IDCollectorGUI.Utils;
using IDCollectorGUI.Utils.Data;
using static IDCollectorGUI.Utils.Data.Defines;
using IDCollectorGUI.Utils.Pipe;
namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
public class SyslogSubParserModel : ICloneable
{
#region constants
    /// <summary>
    /// Lowercase keys that HandleVerifyResult and NotifyInvalidRegex compare against field names
    /// arriving in verification replies and error lists.
    /// </summary>
    private const string LOGIN_NAME = "loginname";
    private const string DELIMITER = "delimiter";
    private const string USERNAME_PREFIX = "usernameprefix";
    private const string USERNAME = "username";
    private const string MACHINE_PREFIX = "machineprefix";
    private const string MACHINE = "machine";
    private const string ADDRESS_PREFIX = "addressprefix";
    private const string ADDRESS = "address";
    private const string DOMAIN_PREFIX = "domainprefix";
    private const string DOMAIN = "domain";
#endregion

#region private members
    /// <summary>
    /// String settings start empty rather than null, so the IsNullOrEmpty checks and the .Clone()
    /// calls in Clone work on a fresh instance; setting any of them to null through its property
    /// makes Clone throw NullReferenceException.
    /// </summary>
    private string m_sDelimiter = string.Empty;
    private string m_sLoginName = string.Empty;
    private string m_sUsernamePrefix = string.Empty;
    private string m_sUsername = string.Empty;
    private string m_sMachinePrefix = string.Empty;
    private string m_sMachine = string.Empty;
    private string m_sDomainPrefix = string.Empty;
    private string m_sDomain = string.Empty;
    private string m_sAddressPrefix = string.Empty;
    private string m_sAddress = string.Empty;
    /// <summary>
    /// When true, CheckForRequiredFields demands both Domain and DomainPrefix even if both are
    /// empty.
    /// </summary>
    private bool m_bDomainManadatory = false;
    /// <summary>
    /// Decides whether LoginName must contain exactly one capture group (true) or none (false) in
    /// CheckParenthesses.
    /// </summary>
    private bool m_bIsRegex = false;
    private ESyslogEventType m_eEventType = ESyslogEventType.IDC_SYSLOG_LOGIN_EVENT;
#endregion

#region properties
    public string Delimiter
    {
        get { return m_sDelimiter; }
        set { m_sDelimiter = value; }
    }
    public string LoginName
    {
        get { return m_sLoginName; }
        set { m_sLoginName = value; }
    }
    public string UsernamePrefix
    {
        get { return m_sUsernamePrefix; }
        set { m_sUsernamePrefix = value; }
    }
    public string Username
    {
        get { return m_sUsername; }
        set { m_sUsername = value; }
    }
    public string MachinePrefix
    {
        get { return m_sMachinePrefix; }
        set { m_sMachinePrefix = value; }
    }
    public string Machine
    {
        get { return m_sMachine; }
        set { m_sMachine = value; }
    }
    public string DomainPrefix
    {
        get { return m_sDomainPrefix; }
        set { m_sDomainPrefix = value; }
    }
    public string Domain
    {
        get { return m_sDomain; }
        set { m_sDomain = value; }
    }
    public string AddressPrefix
    {
        get { return m_sAddressPrefix; }
        set { m_sAddressPrefix = value; }
    }
    public string Address
    {
        get { return m_sAddress; }
        set { m_sAddress = value; }
    }
    public bool DomainManadatory
    {
        get { return m_bDomainManadatory; }
        set { m_bDomainManadatory = value; }
    }
    public bool IsRegex
    {
        get { return m_bIsRegex; }
        set { m_bIsRegex = value; }
    }
    public ESyslogEventType EventType
    {
        get { return m_eEventType; }
        set { m_eEventType = value; }
    }
#endregion

#region events
    /// <summary>
    /// Per-field validity events carry the error text shown for that field; subscribers must be
    /// attached before Validate or HandleVerifyResult, or the messages are silently dropped.
    /// </summary>
    public event Action<string> OnDelimiterValidityUpdate;
    public event Action<string> OnLoginNameValidityUpdate;
    public event Action<string> OnUsernamePrefixValidityUpdate;
    public event Action<string> OnUsernameValidityUpdate;
    public event Action<string> OnMachinePrefixValidityUpdate;
    public event Action<string> OnMachineValidityUpdate;
    public event Action<string> OnDomainPrefixValidityUpdate;
    public event Action<string> OnDomainValidityUpdate;
    public event Action<string> OnAddressPrefixValidityUpdate;
    public event Action<string> OnAddressValidityUpdate;
    /// <summary>
    /// Raised with this model as sender and null args at the start of Validate, before any
    /// per-field validity event of that run.
    /// </summary>
    public event EventHandler OnValidationStart;
    /// <summary>
    /// Passes this model and the sample message to whoever performs the verification; the model
    /// itself only receives the outcome via HandleVerifyResult.
    /// </summary>
    public event Action<SyslogSubParserModel, string> OnVerificationRequest;
    /// <summary>
    /// Verified-value events receive the matched value of a field from a successful verification
    /// reply.
    /// </summary>
    public event Action<string> OnUsernameVerifiedValue;
    public event Action<string> OnMachineVerifiedValue;
    public event Action<string> OnAddressVerifiedValue;
    public event Action<string> OnDomainVerifiedValue;
    public event Action<string> OnVerificationResult;
    public event Action<string> OnPipeError;
#endregion

    /// <summary>
    /// Both passes always run, with no short-circuit, so every problem is reported in one call; a
    /// field can get a required-field message and then a parenthesis message, the later one raised
    /// second.
    /// </summary>
    internal bool Validate()
    {
        bool res = true;
        if (OnValidationStart != null)
            OnValidationStart(this, null);

        if (!CheckForRequiredFields())
            res = false;

        if (!CheckParenthesses())
            res = false;

        return res;
    }

    /// <summary>
    /// Make sure regex fields are valid 
    /// </summary>
    /// <returns></returns>
    private bool CheckParenthesses()
    {
        // Fields that are empty are skipped here, since CheckForRequiredFields has already
        // reported them; only filled fields have their group count checked.
        bool res = true;
        string error = string.Empty;
        if (!string.IsNullOrEmpty(LoginName))
        {
            // LoginName needs exactly one unescaped group when IsRegex is set and none otherwise,
            // e.g. "(\w+)" passes with IsRegex true but fails as "Redundant parentheses" with
            // IsRegex false.
            if (!CheckParenthesses(LoginName, out error, IsRegex ? true : false))
            {
                if (OnLoginNameValidityUpdate != null)
                    OnLoginNameValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(Delimiter))
        {
            if (!CheckParenthesses(Delimiter, out error, false))
            {
                if (OnDelimiterValidityUpdate != null)
                    OnDelimiterValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(DomainPrefix))
        {
            if (!CheckParenthesses(DomainPrefix, out error, false))
            {
                if (OnDomainPrefixValidityUpdate != null)
                    OnDomainPrefixValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(Domain))
        {
            // Value fields such as Domain and Address must hold exactly one capture group, while
            // prefix fields and the delimiter must hold none.
            if (!CheckParenthesses(Domain, out error, true))
            {
                if (OnDomainValidityUpdate != null)
                    OnDomainValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(MachinePrefix))
        {
            if (!CheckParenthesses(MachinePrefix, out error, false))
            {
                if (OnMachinePrefixValidityUpdate != null)
                    OnMachinePrefixValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(AddressPrefix))
        {
            if (!CheckParenthesses(AddressPrefix, out error, false))
            {
                if (OnAddressPrefixValidityUpdate != null)
                    OnAddressPrefixValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(Address))
        {
            if (!CheckParenthesses(Address, out error, true))
            {
                if (OnAddressValidityUpdate != null)
                    OnAddressValidityUpdate(error);
                res = false;
            }
        }

        // Machine and Username pairs are checked only when both prefix and value are filled; a
        // half-filled pair has already been reported by CheckForRequiredFields.
        if (!string.IsNullOrEmpty(MachinePrefix) && !string.IsNullOrEmpty(Machine))
        {
            if (!CheckParenthesses(MachinePrefix, out error, false))
            {
                if (OnMachinePrefixValidityUpdate != null)
                    OnMachinePrefixValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(MachinePrefix) && !string.IsNullOrEmpty(Machine))
        {
            if (!CheckParenthesses(Machine, out error, true))
            {
                if (OnMachineValidityUpdate != null)
                    OnMachineValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(UsernamePrefix) && !string.IsNullOrEmpty(Username))
        {
            if (!CheckParenthesses(UsernamePrefix, out error, false))
            {
                if (OnUsernamePrefixValidityUpdate != null)
                    OnUsernamePrefixValidityUpdate(error);
                res = false;
            }
        }

        if (!string.IsNullOrEmpty(UsernamePrefix) && !string.IsNullOrEmpty(Username))
        {
            if (!CheckParenthesses(Username, out error, true))
            {
                if (OnUsernameValidityUpdate != null)
                    OnUsernameValidityUpdate(error);
                res = false;
            }
        }

        return res;
    }

    /// <summary>
    /// Counts '(' characters that start a group and compares the count with what the field needs:
    /// exactly one when required is true, zero otherwise. It returns true only for those two cases,
    /// and error carries the text for a missing or redundant group.
    /// </summary>
    private bool CheckParenthesses(string str, out string error, bool required)
    {
        int count = 0;           // count the number of parenthesis in the str that are not in charclass

        Stack<char> charClas = new Stack<char>();  // stack which keeps track of the charClass to avoid counting parentheses inside charClass
        // Walk the string once. A '(' counts only when no '[' is open and the previous character
        // is not a backslash. For "a\(b\)[(]c(d)" only the last '(' counts, so count is 1.
        for (int i = 0; i < str.Length; i++)
        {
            // add parentheses to the count stack if it is not in a charClass 
            if (str[i] == '(' && charClas.Count == 0 && (i == 0 || i > 0 && str[i - 1] != '\\'))
                count++;
            // a start of a charClass 
            if (str[i] == '[')
                charClas.Push(str[i]);
            // closing tag of a charClass
            if (str[i] == ']')
            {
                // The count guard keeps an unmatched ']' from popping an empty stack, which would
                // throw InvalidOperationException.
                if (charClas.Count > 0)
                    charClas.Pop();
            }
        }

        // Example: "user=(\w+)" with required true gives count 1 and no error; "user=" with
        // required true gives "Missing parentheses"; "x(y)" with required false gives "Redundant
        // parentheses".
        if (count < 1 && required)
        {
            error = "Missing parentheses";
        }
        else if (count > 0 && !required)
        {
            error = "Redundant parentheses";
        }
        else
        {
            error = string.Empty;
        }

        // && binds tighter than ||, so this reads (count == 1 && required) || (count == 0 &&
        // !required).
        if (count == 1 && required || count == 0 && !required)
            return true;
        return false;

    }

    /// <summary>
    /// Make sure regex fields are valid 
    /// </summary>
    /// <returns></returns>
    private bool CheckRegex()
    {
        // Each pattern is compiled with System.Text.RegularExpressions.Regex, whose constructor
        // throws ArgumentException on a malformed pattern. The catch turns that into an "Illegal
        // Regular Expression" event for the field and a false result, and every block runs so all
        // bad fields are reported.
        bool res = true;
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(LoginName);
        }
        catch
        {
            if (OnLoginNameValidityUpdate != null)
                OnLoginNameValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(UsernamePrefix);
        }
        catch
        {
            if (OnUsernamePrefixValidityUpdate != null)
                OnUsernamePrefixValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(Username);
        }
        catch
        {
            if (OnUsernameValidityUpdate != null)
                OnUsernameValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(UsernamePrefix);
        }
        catch
        {
            if (OnMachinePrefixValidityUpdate != null)
                OnMachinePrefixValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(Machine);
        }
        catch
        {
            if (OnMachineValidityUpdate != null)
                OnMachineValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(DomainPrefix);
        }
        catch
        {
            if (OnDomainPrefixValidityUpdate != null)
                OnDomainPrefixValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(Domain);
        }
        catch
        {
            if (OnDomainValidityUpdate != null)
                OnDomainValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(AddressPrefix);
        }
        catch
        {
            if (OnAddressPrefixValidityUpdate != null)
                OnAddressPrefixValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        try
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(Address);
        }
        catch
        {
            if (OnAddressValidityUpdate != null)
                OnAddressValidityUpdate("Illegal Regular Expression");
            res = false;
        }
        return res;
    }

    private bool CheckForRequiredFields()
    {
        // Collects every missing-field error instead of stopping at the first, so the page can
        // mark all offending inputs at once.
        bool res = true;
        // Delimiter and LoginName are required in every configuration.
        if (string.IsNullOrEmpty(Delimiter))
        {
            if (OnDelimiterValidityUpdate != null)
                OnDelimiterValidityUpdate("Delimiter can not be empty");
            res = false;
        }

        if (string.IsNullOrEmpty(LoginName))
        {
            if (OnLoginNameValidityUpdate != null)
                OnLoginNameValidityUpdate("Login Name can not be empty");
            res = false;
        }

        // The domain pair is needed when DomainManadatory is set, or when exactly one of Domain
        // and DomainPrefix is filled (XOR). For example, Domain "(\w+)" with an empty DomainPrefix
        // reports only the prefix.
        if (DomainManadatory || (string.IsNullOrEmpty(Domain) ^ string.IsNullOrEmpty(DomainPrefix)))
        {
            if (string.IsNullOrEmpty(Domain))
            {
                if (OnDomainValidityUpdate != null)
                    OnDomainValidityUpdate("Domain can not be empty");
                res = false;
            }

            if (string.IsNullOrEmpty(DomainPrefix))
            {
                if (OnDomainPrefixValidityUpdate != null)
                    OnDomainPrefixValidityUpdate("Domain Prefix can not be empty");
                res = false;
            }
        }

        // Address and AddressPrefix are always required together; each empty one gets its own
        // message.
        if (string.IsNullOrEmpty(Address) || string.IsNullOrEmpty(AddressPrefix))
        {
            if (string.IsNullOrEmpty(Address))
            {
                if (OnAddressValidityUpdate != null)
                    OnAddressValidityUpdate("Address can not be empty");
                res = false;
            }
            if (string.IsNullOrEmpty(AddressPrefix))
            {
                if (OnAddressPrefixValidityUpdate != null)
                    OnAddressPrefixValidityUpdate("Address Prefix can not be empty");
                res = false;
            }
        }

        // At least one of the username or machine fields must be filled; when all four are empty
        // each one is flagged with the same shared message.
        if (string.IsNullOrEmpty(UsernamePrefix) && string.IsNullOrEmpty(Username) && string.IsNullOrEmpty(MachinePrefix) && string.IsNullOrEmpty(Machine))
        {
            if (string.IsNullOrEmpty(UsernamePrefix))
            {
                if (OnUsernamePrefixValidityUpdate != null)
                    OnUsernamePrefixValidityUpdate("Username or Machine fields must be filled");
            }
            if (string.IsNullOrEmpty(Username))
            {
                if (OnUsernameValidityUpdate != null)
                    OnUsernameValidityUpdate("Username or Machine fields must be filled");
            }
            if (string.IsNullOrEmpty(MachinePrefix))
            {
                if (OnMachinePrefixValidityUpdate != null)
                    OnMachinePrefixValidityUpdate("Username or Machine fields must be filled");
            }
            if (string.IsNullOrEmpty(Machine))
            {
                if (OnMachineValidityUpdate != null)
                    OnMachineValidityUpdate("Username or Machine fields must be filled");
            }
            // Set once here, outside the inner ifs, since reaching this block already means all
            // four fields are empty.
            res = false;
        }

        // A username pair must be both filled or both empty. Username "(\w+)" with UsernamePrefix
        // "" makes the XOR true and reports only the prefix.
        if (string.IsNullOrEmpty(Username) ^ string.IsNullOrEmpty(UsernamePrefix))
        {
            if (string.IsNullOrEmpty(Username))
            {
                if (OnUsernameValidityUpdate != null)
                    OnUsernameValidityUpdate("Username can not be empty");
                res = false;
            }

            if (string.IsNullOrEmpty(UsernamePrefix))
            {
                if (OnUsernamePrefixValidityUpdate != null)
                    OnUsernamePrefixValidityUpdate("Username Prefix can not be empty");
                res = false;
            }
        }

        // Same both-or-neither rule for the machine pair; both pairs filled is also accepted.
        if (string.IsNullOrEmpty(Machine) ^ string.IsNullOrEmpty(MachinePrefix))
        {
            if (string.IsNullOrEmpty(Machine))
            {
                if (OnMachineValidityUpdate != null)
                    OnMachineValidityUpdate("Machine can not be empty");
                res = false;
            }
            if (string.IsNullOrEmpty(MachinePrefix))
            {
                if (OnMachinePrefixValidityUpdate != null)
                    OnMachinePrefixValidityUpdate("Machine Prefix can not be empty");
                res = false;
            }
        }

        return res;

    }

    #region Cloning

    /// <summary>
    /// Builds a new model and copies every setting through the properties. Event subscriptions are
    /// not copied, so the clone has no listeners until the caller attaches them.
    /// </summary>
    public object Clone()
    {
        SyslogSubParserModel model = new SyslogSubParserModel();
        model.Delimiter = (string)m_sDelimiter.Clone();
        model.LoginName = (string)m_sLoginName.Clone();
        model.UsernamePrefix = (string)m_sUsernamePrefix.Clone();
        model.Username = (string)m_sUsername.Clone();
        model.MachinePrefix = (string)m_sMachinePrefix.Clone();
        model.Machine = (string)m_sMachine.Clone();
        model.DomainPrefix = (string)m_sDomainPrefix.Clone();
        model.Domain = (string)m_sDomain.Clone();
        model.AddressPrefix = (string)m_sAddressPrefix.Clone();
        model.Address = (string)m_sAddress.Clone();
        model.DomainManadatory = m_bDomainManadatory;
        model.IsRegex = m_bIsRegex;
        model.EventType = m_eEventType;
        return model;
    }
    #endregion

    /// <summary>
    /// Does nothing when no one listens to OnVerificationRequest; the reply is expected later
    /// through HandleVerifyResult.
    /// </summary>
    internal void VerifySubParser(string verifyingMessage)
    {
        if (OnVerificationRequest != null)
            OnVerificationRequest(this, verifyingMessage);
    }

    // each value is separated with a ',' and has a following string <field>=<value>
    internal void HandleVerifyResult(PipeMsg msg, bool res, string returnVal)
    {
        #region variables definition
        // Maps reply field names to the verified-value events; only these four fields produce a
        // value in the UI.
        Dictionary<string, Action<string>> actionDictionary = new Dictionary<string, Action<string>>() 
            { { USERNAME, OnUsernameVerifiedValue}, {MACHINE, OnMachineVerifiedValue}, {ADDRESS, OnAddressVerifiedValue}, {DOMAIN, OnDomainVerifiedValue} };

        // Maps every field name, prefixes included, to its validity event, used when the reply
        // reports invalid patterns.
        Dictionary<string, Action<string>> invalidRegexParserDictionary = new Dictionary<string, Action<string>>() 
            { { LOGIN_NAME, OnLoginNameValidityUpdate}, {DELIMITER, OnDelimiterValidityUpdate}, {USERNAME_PREFIX, OnUsernamePrefixValidityUpdate}, 
            {USERNAME, OnUsernameValidityUpdate}, {MACHINE_PREFIX, OnMachinePrefixValidityUpdate}, {MACHINE, OnMachineValidityUpdate}, 
            {ADDRESS_PREFIX, OnAddressPrefixValidityUpdate}, {ADDRESS, OnAddressValidityUpdate}, {DOMAIN_PREFIX, OnDomainPrefixValidityUpdate}, 
            {DOMAIN, OnDomainValidityUpdate} };
        #endregion


        bool is_valid_regex;        // whether the regex is valid or not
        string fields_str;          // string of a list of faulty fields separated with a ',' in case is_valid_regex is false
        string[] fields_split;      // fields parring splitted with a '='
        string field_lower;         // current field lowercased
        // A false res or an empty reply is treated as a transport failure and reported through
        // OnPipeError, not as "no matches".
        if (res && !string.IsNullOrEmpty(returnVal))
        {
            // The first character is a status flag: '1' means the patterns compiled and the rest
            // lists field=value pairs, and anything else means the rest lists invalid field names.
            is_valid_regex = returnVal[0] == '1';
            fields_str = returnVal.Substring(1);
            // Example: "1username=bob,machine=pc1" gives fields ["username=bob", "machine=pc1"],
            // raising the username and machine value events and then "Matched 2 fields
            // successfully".
            string[] fields = fields_str.Split(new char[] { ',' });

            if (is_valid_regex)
            {
                foreach (string fields_parring in fields)
                {
                    fields_split = fields_parring.Split(new char[] { '=' });
                    // Keys are lowercased before lookup, so "UserName=bob" still reaches the
                    // username event; unknown keys are ignored but still counted in fields.Length.
                    // Values go through DataManipulator.SyslogQuouteReplace before being raised.
                    field_lower = fields_split[0].ToLower();
                    if (actionDictionary.ContainsKey(field_lower))
                    {
                        if (actionDictionary[field_lower] != null)
                            actionDictionary[field_lower](DataManipulator.SyslogQuouteReplace(fields_split[1]));
                    }
                }

                if (OnVerificationResult != null)
                {
                    // A reply of just "1" leaves fields_str empty; Split then yields one empty
                    // entry that matches no key, and the result reads "No matches found".
                    if (string.IsNullOrEmpty(fields_str))
                        OnVerificationResult("No matches found");
                    else
                        OnVerificationResult(string.Format("Matched {0} fields successfully", fields.Length));
                }
            }
            else
            {
                // In the invalid branch names are matched as given, without lowercasing, so
                // "0domain,address" flags Domain and Address while "0Domain" flags nothing.
                foreach (string fields_parring in fields)
                {
                    field_lower = fields_parring;
                    if (invalidRegexParserDictionary.ContainsKey(field_lower))
                    {
                        if (invalidRegexParserDictionary[field_lower] != null)
                            invalidRegexParserDictionary[field_lower]("Illegal Regular Expression");
                    }
                }
            }
        }
        else
        {
            // Only OnPipeError is raised here; no per-field events fire, so earlier field messages
            // stay as they were.
            if (OnPipeError != null)
                OnPipeError("Failed verfying parser.");
        }
    }

    /// <summary>
    /// Takes field names separated by single spaces, matches them case-insensitively against the
    /// constants, and raises each matched field's validity event. Unknown names and empty entries
    /// from repeated spaces are skipped.
    /// </summary>
    internal void NotifyInvalidRegex(string field_errors_str)
    {
        #region variables definition
        Dictionary<string, Action<string>> actionDictionary = new Dictionary<string, Action<string>>() 
            { { LOGIN_NAME, OnLoginNameValidityUpdate}, {DELIMITER, OnDelimiterValidityUpdate}, {USERNAME_PREFIX, OnUsernamePrefixValidityUpdate}, 
            {USERNAME, OnUsernameValidityUpdate}, {MACHINE_PREFIX, OnMachinePrefixValidityUpdate}, {MACHINE, OnMachineValidityUpdate}, 
            {ADDRESS_PREFIX, OnAddressPrefixValidityUpdate}, {ADDRESS, OnAddressValidityUpdate}, {DOMAIN_PREFIX, OnDomainPrefixValidityUpdate}, 
            {DOMAIN, OnDomainValidityUpdate} };
        #endregion

        // Example: "Username DOMAIN" splits into two entries, both match after lowercasing, and
        // the Username and Domain validity events each receive the message.
        string[] field_errors = field_errors_str.Split(new char[] { ' ' });
        string field_lower;         // current field lowercased
        foreach (string field in field_errors)
        {
            field_lower = field.ToLower();
            if (actionDictionary.ContainsKey(field_lower))
                if (actionDictionary[field_lower] != null)
                    actionDictionary[field_lower]("Illegal regular expression");
        }
    }
}
}
