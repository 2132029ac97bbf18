/*
 * Holds the editable state of one query pool for a dialog: its name, comment and two sets of
 * strings, changed through the internal add and remove methods. ValidateData checks this state and
 * reports each problem through one of two events, so a dialog subscribes first and then calls it
 * to decide whether to accept. The name given at construction is kept apart, so the duplicate-name
 * check against DataManipulator's known pools runs only after the name was edited. Clone gives a
 * copy whose sets can be edited without touching this one.
 */
using IDCollectorGUI.Utils.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
    public class QueryPoolModel : ICloneable
    {
        private string m_sName = String.Empty;
        private string m_sComment = String.Empty;
        /// <summary>
        /// Name given at construction; it stays empty for a model built with the parameterless
        /// constructor, so any non-empty name on a new model counts as changed.
        /// </summary>
        private string m_sOldName = String.Empty;
        private HashSet<string> m_QueryPoolSources;

        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        public string Comment
        {
            get { return m_sComment; }
            set { m_sComment = value; }
        }

        public HashSet<string> QueryPoolSources
        {
            get { return m_QueryPoolSources; }
        }

        private HashSet<string> m_QueryPoolServers;
        public HashSet<string> QueryPoolServers
        {
            get { return m_QueryPoolServers; }
        }

        public bool NameChanged
        {
            get { return !m_sOldName.Equals(m_sName); }
        }

        public event Action<string> OnNameValidityUpdate;

        public event Action<string> OnSourcesValidityUpdate;

        public QueryPoolModel()
        {
            m_QueryPoolSources = new HashSet<string>();
            m_QueryPoolServers = new HashSet<string>();
        }

        public QueryPoolModel(string a_sName, string a_sComment,
           HashSet<string> a_SourceAddresses, HashSet<string> a_PdpNames)
        {
            m_sName = a_sName;
            m_sOldName = a_sName;
            m_sComment = a_sComment;
            // The given sets are stored as they are, so later Add and Remove calls here also
            // change the caller's sets.
            m_QueryPoolSources = a_SourceAddresses;
            m_QueryPoolServers = a_PdpNames;
        }

        internal void AddSource(string a_sAddress)
        {
            m_QueryPoolSources.Add(a_sAddress);
        }

        internal void RemoveSource(string a_sAddress)
        {
            m_QueryPoolSources.Remove(a_sAddress);
        }

        internal void AddServer(string a_sName)
        {
            m_QueryPoolServers.Add(a_sName);
        }

        internal void RemoveServer(string a_sName)
        {
            m_QueryPoolServers.Remove(a_sName);
        }

        internal bool ValidateData()
        {
            bool isValid = true;
            if (String.IsNullOrEmpty(Name))
            {
                if (OnNameValidityUpdate != null)
                {
                    OnNameValidityUpdate("Name can not be empty");
                }
                isValid = false;
            }

            // Example: editing pool "A" and keeping its name gives NameChanged false, so "A"
            // already being listed does not fail; renaming it to an existing "B" does.
            if (NameChanged && QPNameExists())
            {
                if (OnNameValidityUpdate != null)
                {
                    OnNameValidityUpdate("Query pool name already exists");
                }
                isValid = false;
            }

            if (m_QueryPoolSources.Count == 0)
            {
                if (OnSourcesValidityUpdate != null)
                {
                    OnSourcesValidityUpdate("At least one identity source must be chosen");
                }
                isValid = false;
            }
            return isValid;
        }

        public object Clone()
        {
            HashSet<string> sources = new HashSet<string>();
            HashSet<string> servers = new HashSet<string>();
            foreach(string source in QueryPoolSources)
            {
                sources.Add((String)source.Clone());
            }
            foreach (string server in QueryPoolServers)
            {
                servers.Add((String)server.Clone());
            }
            // The constructor also sets the clone's old name to the current name, so NameChanged
            // is false on the clone even if this model was renamed.
            return new QueryPoolModel((String)this.Name.Clone(), (String)this.Comment.Clone(), sources, servers);
        }

        private bool QPNameExists()
        {
            return DataManipulator.Instance.getQueryPoolsNames().Contains(Name);
        }
    }
}
