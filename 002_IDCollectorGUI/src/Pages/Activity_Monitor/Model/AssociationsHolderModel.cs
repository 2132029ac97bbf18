using System.Collections.Generic;

namespace IDCollectorGUI.Pages.Activity_Monitor.Model
{
    /// <summary>
    /// The logins seen from one IP address.
    /// </summary>
    public class AssociationsHolderModel
    {
        public string IP { get; set; } = string.Empty;
        public IList<AssociationModel> Associations { get; set; } = new List<AssociationModel>();
    }
}
