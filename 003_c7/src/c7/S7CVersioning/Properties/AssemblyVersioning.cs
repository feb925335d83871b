namespace CymeTix
{
    public sealed class ComponentVersioning
    {
        public const string ComponentVersion = "0112";
        public const string ComponentMaintenanceVersion = "0000";
        public const string ComponentName = "SIDirect-DIObjects";


        private ComponentVersioning()
        {
        }
    }

    public sealed class Versioning
    {
        public const string Company = "Ixvoto Systems, Inc.";
        public const string Product = "SIDirect Device Integration Objects";
        public const string Copyright = "(c) 2007 Ixvoto Systems, Inc.";
        public const string Trademark = "Galleto and ArchestrA are trademarks of Ixvoto Systems, Inc.";
        public const string Configuration = "Release";

        public const string BuildNumber = "0207";
        public const string BuildMaintenanceNumber = "0";

   
        private Versioning()
        {
        }
    }
}
