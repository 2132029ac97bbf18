/*
 * Declares a contract exposing only an event for configuration changes.
 */
using System;

namespace IDCollectorGUI.Pages.Advanced.Model
{
    public interface IConfigurationEditor
    {
        event EventHandler OnConfigurationChange;
    }
}
