/*
 * Holds the component's version and name as fixed compile-time string constants.
 */
namespace CymeTix
{
    public sealed class ComponentVersioning
    {
        public const string ComponentVersion = "0112";
        public const string ComponentMaintenanceVersion = "0000";
        public const string ComponentName = "SIDirect-DIObjects";

        /// <summary>
        /// The private constructor means the class is never instantiated; only its constants are
        /// used.
        /// </summary>
        private ComponentVersioning()
        {
        }
    }
}
