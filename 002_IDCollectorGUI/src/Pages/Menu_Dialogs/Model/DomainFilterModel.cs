using System;

namespace IDCollectorGUI.Pages.Menu_Dialogs.Model
{
	public class DomainFilterModel : ICloneable
	{
		private bool m_bRegex = false;
		private string m_sDomain = string.Empty;
		private string m_sComment = string.Empty;

		#region Properties

		public bool IsRegex
		{
			get { return m_bRegex; }
			set { m_bRegex = value; }
		}

		public string Domain
		{
			get { return m_sDomain; }
			set { m_sDomain = value; }
		}

		public string Comment
		{
			get { return m_sComment; }
			set { m_sComment = value; }
		}

		#endregion

		#region Methods
		public static bool ValidateRegex(string a_sDomain)
		{
			try
			{
				// Only checks that the pattern compiles by matching it against an empty input; any
				// exception counts as invalid.
				System.Text.RegularExpressions.Regex.Match("", a_sDomain);
			}
			catch
			{
				return false;
			}
			return true;
		}

		public object Clone()
		{
			// Deep enough for independent editing: every field is a string or a bool.
			return new DomainFilterModel() { Domain = string.Copy(Domain), Comment = string.Copy(Comment), IsRegex = this.IsRegex };
		} 
		#endregion
	}
}
