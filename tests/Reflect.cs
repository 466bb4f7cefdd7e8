/*
 * Gives the tests reach into private fields and handlers of the forms by reflection, and shows a
 * form with its pending messages handled.
 */
using System.Reflection;
using System.Windows.Forms;

namespace FlightSimPlanner.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, the way the designer wires them.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(object target, string name)
        {
            // The name must match the private instance field exactly; a public or static field is
            // not found by these flags.
            return (T)target.GetType().GetField(name, Private).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, Private).Invoke(target, args);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            // Handles queued messages so the form's load and layout work is done before the test
            // reads its controls.
            Application.DoEvents();
            return form;
        }
    }
}
