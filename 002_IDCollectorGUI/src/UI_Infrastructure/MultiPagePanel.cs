/*
 * Keeps named child controls and shows one of them at a time by toggling Visible. Pages can be
 * supplied as a whole dictionary, which hides each control and adds it to the panel, or one by one
 * through AddPage. ShowPage hides the current page and then reveals, raises and fills with the
 * requested one. DeactivateAll and ActivateLastSelected hide and restore pages without changing
 * SelectedPage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IDCollectorGUI.UI_Infrastructure {
    /// <summary>
    /// Shows only one page of a set a pages at a time
    /// </summary>
    public class MultiPagePanel : Panel {

        /// <summary>
        /// Maps each page name to its control. It stays null until Pages is assigned or AddPage is
        /// first called.
        /// </summary>
        private Dictionary<string, Control> m_Pages;
        internal Dictionary<string, Control> Pages {
            set {
                m_Pages = value;
                // Every page starts hidden, so nothing shows until ShowPage picks one.
                foreach (var pair in m_Pages) {
                    pair.Value.Visible = false;
                    this.Controls.Add(pair.Value);
                }
            }
        }

        public string SelectedPage {
            get { return m_SelectedPage; }
        }
        string m_SelectedPage = String.Empty;

        private System.ComponentModel.IContainer components = null;

        public MultiPagePanel() {
            InitializeComponent();
        }


        #region External interface

        /// <summary>
        /// Only records the control in the dictionary. Unlike the Pages setter, it does not add the
        /// control to this panel's Controls.
        /// </summary>
        public void AddPage(string a_sPageName, Control a_Page) {
            if (m_Pages == null) {
                m_Pages = new Dictionary<string, Control>();
            }
            // Dictionary.Add throws ArgumentException if the name is already used.
            m_Pages.Add(a_sPageName, a_Page);
        }

        public void ShowPage(string a_sPageName) {

            // Unknown names are ignored, and the page that was showing stays visible.
            if (m_Pages == null || !m_Pages.ContainsKey(a_sPageName)) {
                return;
            }

            // An empty string means no page has been shown yet, so there is nothing to hide.
            if (!m_SelectedPage.Equals(String.Empty)) {
                m_Pages[m_SelectedPage].Visible = false;
            }

            m_SelectedPage = a_sPageName;
            m_Pages[m_SelectedPage].Visible = true;
            m_Pages[m_SelectedPage].BringToFront();
            m_Pages[m_SelectedPage].Dock = DockStyle.Fill;
            this.Invalidate();
        }

        internal void ActivateLastSelected() {
            if (!m_SelectedPage.Equals(String.Empty)) {
                m_Pages[m_SelectedPage].Visible = true;
            }
        }

        /// <summary>
        /// Leaves m_SelectedPage as it is, so ActivateLastSelected can show the same page again
        /// later.
        /// </summary>
        internal void DeactivateAll() {
            foreach (var pair in m_Pages) {
                pair.Value.Visible = false;
            }
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

    }
}
