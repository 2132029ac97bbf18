/*
 * Declares one method that returns identity sources nested three dictionary levels deep by string
 * keys, ending in lists.
 */
using System.Collections.Generic;
using IDCollectorGUI.Utils.Data;
using IDCollectorGUI.Utils.Log;
using IDCollectorGUI.Utils;

namespace IDCollectorGUI.Pages.Identity_Sources.Model
{
    public interface IForestProvider
    {
        Dictionary<string, Dictionary<string, Dictionary<string, List<IdentitySourceModel>>>> getIdentitySourcesForest();
    }
}
