/*
 * Declares a contract with one readable and writable Active flag.
 */
namespace IDCollectorGUI.UI_Infrastructure
{
    interface IActiveControl
    {
        bool Active { get; set; }
    }
}
